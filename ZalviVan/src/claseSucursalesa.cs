/*
 * Builds SQL text and routes data calls for branch records and their related addresses, vehicles,
 * trailers and per-article price rows. Methods that compose INSERT, UPDATE or DELETE text only
 * fill a template with string.Format and return it. Each such statement ends in a semicolon and a
 * newline, so results from several calls can be appended one after another. Apart from the
 * constructor, every other public method reads claseTemporal.NubeAmazon on each call. It forwards
 * its arguments to claseSucursalesaNubeMy when the flag is true and to claseSucursalesaNube when
 * it is false, and returns that object's result. Many text values go through Esc, whose escaping
 * follows the same flag.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace ZalviVan 
{
    /// <summary>
    /// Holds no state of its own besides three helper instances, so each instance routes and
    /// formats the same way; the only thing that changes behaviour between calls is the static
    /// claseTemporal.NubeAmazon flag, which is read again on every call rather than cached, so
    /// changing it takes effect on the very next call.
    /// </summary>
    public class claseSucursalesa
    {
        /// <summary>
        /// Receives every routed call while claseTemporal.NubeAmazon is false; each
        /// claseSucursalesa instance creates its own copy.
        /// </summary>
        private claseSucursalesaNube ClassSuc = new claseSucursalesaNube();
        /// <summary>
        /// Receives every routed call while claseTemporal.NubeAmazon is true; it mirrors the method
        /// names and argument lists used on ClassSuc, so both backends must keep matching
        /// signatures for the routing below to compile.
        /// </summary>
        private claseSucursalesaNubeMy ClassSucMy = new claseSucursalesaNubeMy();
        /// <summary>
        /// Used here only to turn logo byte arrays into text through ByteArrayToStringImage before
        /// they are placed into statements.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();
        public claseSucursalesa()
        {
        }
        /// <summary>
        /// Prepares a value for placement between single quotes in a statement, choosing the
        /// escaping style by the same flag that picks the backend, so the text suits the database
        /// that flag selects. Example with the flag false: O'Brien becomes O''Brien, and '{2}' then
        /// renders as 'O''Brien'. With the flag true the MySQL connector's helper puts a backslash
        /// before the quote instead, giving O\'Brien.
        /// </summary>
        internal static string Esc(string valor)
        {
            // A null input stays null; string.Format renders a null argument as an empty string,
            // so a null name ends up as '' in the SQL, an empty text value rather than SQL NULL.
            if (valor == null)
                return null;
            // The flag is checked per call, so the same string can be escaped differently before
            // and after claseTemporal.NubeAmazon changes; statements built under one setting
            // should be run against the matching database.
            if (claseTemporal.NubeAmazon)
                return MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
            // Doubling each single quote is the standard SQL way to put a quote inside a quoted
            // literal; it is the only change made on this branch.
            return valor.Replace("'", "''");
        }
        /// <summary>
        /// Returns, without running it, an INSERT for one sucursales row covering identity, fiscal
        /// and shipping addresses, both logos, three sets of mail server settings, tax regime, four
        /// warehouse ids, company, permit data, one flag per weekday and status. Consecutivo is
        /// placed unquoted, so it must already be numeric text or another valid SQL expression.
        /// </summary>
        public string InsertSucursalStr(string Consecutivo, int IdSucursal, string Nombre, string NombreInterno, string razonsocial, string rfc, string atravesadquiriente,
            string telefonos, string email, string callefiscal, string numextfiscal, string numintfiscal, string coloniafiscal, string localidadfiscal, string municipiofiscal, 
            string estadofiscal, string paisfiscal, string cpfiscal, string referenciafiscal, string calleexpedicion, string numextexpedicion, string numintexpedicion, 
            string coloniaexpedicion, string localidadexpedicion, string municipioexpedicion, string estadoexpedicion, string paisexpedicion, string cpexpedicion, 
            string referenciaexpedicion, byte[] logotipo, byte[] logotipoticket, string servidorcorreo, string puertocorreo, string cuentacorreo, string passcorreo, 
            int sslcorreo, int autenticacioncorreo, string servidorcorreocfd, string puertocorreocfd, string cuentacorreocfd, string passcorreocfd, int sslcorreocfd, 
            int autenticacioncorreocfd, string servidorcorreocot, string puertocorreocot, string cuentacorreocot, string passcorreocot, int sslcorreocot, 
            int autenticacioncorreocot, int idregimenfiscal, int idalmacencedis, int idalmacenprincipal, int idalmacenventas, int idalmacennofacturado, int IdEmpresa, int idpermisosict,
            string numeropermisosict, int Sunday, int Monday, int Tuesday, int Wednesday, int Thursday, int Friday, int Saturday, int Statuss)
        {
            // Placeholders run from {0} to {65} in exactly the order of the arguments given to
            // string.Format below; adding or removing a column means renumbering every later
            // placeholder and argument together. If any index exceeds the argument count,
            // string.Format throws FormatException. Quoted placeholders hold text; unquoted ones
            // hold numbers, flags or the logo expressions.
            string strSql = "INSERT sucursales " +
                 "(suc_consecutivo, " +
                 "suc_id, " +
                 "suc_nombre, " +
                 "suc_nombreinterno, " +
                 "suc_razonsocial, " +
                 "suc_rfc, " +
                 "suc_atravesadquiriente, " +
                 "suc_idfoliosfacturacion, " +
                 "suc_telefonos, " +
                 "suc_email, " +
                 "suc_callefiscal, " +
                 "suc_numextfiscal, " +
                 "suc_numintfiscal, " +
                 "suc_coloniafiscal, " +
                 "suc_localidadfiscal, " +
                 "suc_municipiofiscal, " +
                 "suc_estadofiscal, " +
                 "suc_paisfiscal, " +
                 "suc_cpfiscal, " +
                 "suc_referenciafiscal, " +
                 "suc_calleexpedicion, " +
                 "suc_numextexpedicion, " +
                 "suc_numintexpedicion, " +
                 "suc_coloniaexpedicion, " +
                 "suc_localidadexpedicion, " +
                 "suc_municipioexpedicion, " +
                 "suc_estadoexpedicion, " +
                 "suc_paisexpedicion, " +
                 "suc_cpexpedicion, " +
                 "suc_referenciaexpedicion, " +
                 "suc_logotipo, " +
                 "suc_logotipoticket, " +
                 "suc_servidorcor, " +
                 "suc_puertocor, " +
                 "suc_cuentacor, " +
                 "suc_passcor, " +
                 "suc_sslcor, " +
                 "suc_autenticacioncor, " +
                 "suc_cfdi_servidorcor, " +
                 "suc_cfdi_puertocor, " +
                 "suc_cfdi_cuentacor, " +
                 "suc_cfdi_passcor, " +
                 "suc_cfdi_sslcor, " +
                 "suc_cfdi_autenticacioncor, " +
                 "suc_cot_servidorcor, " +
                 "suc_cot_puertocor, " +
                 "suc_cot_cuentacor, " +
                 "suc_cot_passcor, " +
                 "suc_cot_sslcor, " +
                 "suc_cot_autenticacioncor, " +
                 "suc_idregimenfiscal, " +
                 "suc_idalmacencedis, " +
                 "suc_idalmacenprincipal, " +
                 "suc_idalmacenventa, " +
                 "suc_idalmacennofacturado, " +
                 "suc_idempresa, " +
                 "suc_idpermisosict, " +
                 "suc_numeropermisosict, " +
                 "suc_sunday, " +
                 "suc_monday, " +
                 "suc_tuesday, " +
                 "suc_wednesday, " +
                 "suc_thursday, " +
                 "suc_friday, " +
                 "suc_saturday, " +
                 "suc_status) " +
                 "VALUES " +
                 "(" +
                 "{0}," +
                 "{1}," +
                 "'{2}'," +
                 "'{3}'," +
                 "'{4}'," +
                 "'{5}'," +
                 "'{6}'," +
                 "{7}," +
                 "'{8}'," +
                 "'{9}'," +
                 "'{10}'," +
                 "'{11}'," +
                 "'{12}'," +
                 "'{13}'," +
                 "'{14}'," +
                 "'{15}'," +
                 "'{16}'," +
                 "'{17}'," +
                 "'{18}'," +
                 "'{19}'," +
                 "'{20}'," +
                 "'{21}'," +
                 "'{22}'," +
                 "'{23}'," +
                 "'{24}'," +
                 "'{25}'," +
                 "'{26}'," +
                 "'{27}'," +
                 "'{28}'," +
                 "'{29}'," +
                 "{30}," +
                 "{31}," +
                 "'{32}'," +
                 "'{33}'," +
                 "'{34}'," +
                 "'{35}'," +
                 "{36}," +
                 "{37}," +
                 "'{38}'," +
                 "'{39}'," +
                 "'{40}'," +
                 "'{41}'," +
                 "{42}," +
                 "{43}," +
                 "'{44}'," +
                 "'{45}'," +
                 "'{46}'," +
                 "'{47}'," +
                 "{48}," +
                 "{49}," +
                 "{50}," +
                 "{51}," +
                 "{52}," +
                 "{53}," +
                 "{54}," +
                 "{55}," +
                 "{56}," +
                 "'{57}'," +
                 "{58}," +
                 "{59}," +
                 "{60}," +
                 "{61}," +
                 "{62}," +
                 "{63}," +
                 "{64}," +
                 "{65}" +
                 ");" + Environment.NewLine;
             // The logo texts fill {30} and {31} without surrounding quotes, so whatever
             // ByteArrayToStringImage returns must already be a complete SQL value on its own.
             string logotipoimg = ClassAb.ByteArrayToStringImage(logotipo);
            string logtipticketimg = ClassAb.ByteArrayToStringImage(logotipoticket);

            // The literal 0 in eighth position fills {7}, so suc_idfoliosfacturacion is always
            // written as 0 no matter what the caller passes. Integer flags such as sslcorreo and
            // the weekday values go in unquoted; a caller passing 1 for Monday produces suc_monday
            // written as 1 in the VALUES list.
            strSql = string.Format(strSql, Consecutivo, IdSucursal, Esc(Nombre), Esc(NombreInterno), Esc(razonsocial), Esc(rfc), Esc(atravesadquiriente), 0, Esc(telefonos), Esc(email),
                Esc(callefiscal), Esc(numextfiscal), Esc(numintfiscal), Esc(coloniafiscal), Esc(localidadfiscal), Esc(municipiofiscal), Esc(estadofiscal), Esc(paisfiscal), Esc(cpfiscal), Esc(referenciafiscal),
                Esc(calleexpedicion), Esc(numextexpedicion), Esc(numintexpedicion), Esc(coloniaexpedicion), Esc(localidadexpedicion), Esc(municipioexpedicion), Esc(estadoexpedicion), Esc(paisexpedicion), Esc(cpexpedicion), Esc(referenciaexpedicion),
                logotipoimg, logtipticketimg, Esc(servidorcorreo), Esc(puertocorreo), Esc(cuentacorreo), Esc(passcorreo), sslcorreo, autenticacioncorreo, Esc(servidorcorreocfd), Esc(puertocorreocfd),
                Esc(cuentacorreocfd), Esc(passcorreocfd), sslcorreocfd, autenticacioncorreocfd, Esc(servidorcorreocot), Esc(puertocorreocot), Esc(cuentacorreocot), Esc(passcorreocot), sslcorreocot, autenticacioncorreocot, idregimenfiscal, idalmacencedis,
                idalmacenprincipal, idalmacenventas, idalmacennofacturado, IdEmpresa, idpermisosict, Esc(numeropermisosict), Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, Statuss);

            // The statement is only text at this point; the caller decides when and where to
            // execute it.
            return strSql;
        }
        /// <summary>
        /// Routes a full branch update to the backend chosen by claseTemporal.NubeAmazon and
        /// returns that backend's success value. The argument list matches UpdateSucursalStr except
        /// that Consecutivo is a long, and neither logos nor status are part of it.
        /// </summary>
        public bool UpdateSucursal(long Consecutivo, int IdSucursal, string Nombre, string NombreInterno, string razonsocial, string rfc, string atravesadquiriente,
            string telefonos, string email, string callefiscal, string numextfiscal, string numintfiscal, string coloniafiscal, string localidadfiscal, string municipiofiscal,
            string estadofiscal, string paisfiscal, string cpfiscal, string referenciafiscal, string calleexpedicion, string numextexpedicion, string numintexpedicion,
            string coloniaexpedicion, string localidadexpedicion, string municipioexpedicion, string estadoexpedicion, string paisexpedicion, string cpexpedicion,
            string referenciaexpedicion, string servidorcorreo, string puertocorreo, string cuentacorreo, string passcorreo, int sslcorreo, int autenticacioncorreo, 
            string servidorcorreocfd, string puertocorreocfd, string cuentacorreocfd, string passcorreocfd, int sslcorreocfd, int autenticacioncorreocfd,
            string servidorcorreocot, string puertocorreocot, string cuentacorreocot, string passcorreocot, int sslcorreocot, int autenticacioncorreocot,
            int idregimenfiscal, int idalmacencedis, int idalmacenprincipal, int idalmacenventas, int idalmacennofacturado, int IdEmpresa, int idpermisosict, 
            string numeropermisosict, int Sunday, int Monday, int Tuesday, int Wednesday, int Thursday, int Friday, int Saturday)
        {
            bool resultado = false;
            // Both branches pass the same arguments in the same order, so a parameter added here
            // has to be added to both backend classes.
            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassSucMy.UpdateSucursal(Consecutivo, IdSucursal, Nombre, NombreInterno, razonsocial, rfc, atravesadquiriente, 
                telefonos, email, callefiscal, numextfiscal, numintfiscal, coloniafiscal, localidadfiscal, municipiofiscal,
                estadofiscal, paisfiscal, cpfiscal, referenciafiscal, calleexpedicion, numextexpedicion, numintexpedicion,
                coloniaexpedicion, localidadexpedicion, municipioexpedicion, estadoexpedicion, paisexpedicion, cpexpedicion,
                referenciaexpedicion, servidorcorreo, puertocorreo, cuentacorreo, passcorreo, sslcorreo, autenticacioncorreo,
                servidorcorreocfd, puertocorreocfd, cuentacorreocfd, passcorreocfd, sslcorreocfd, autenticacioncorreocfd, servidorcorreocot,
                puertocorreocot, cuentacorreocot, passcorreocot, sslcorreocot, autenticacioncorreocot,
                idregimenfiscal, idalmacencedis, idalmacenprincipal, idalmacenventas, idalmacennofacturado, IdEmpresa, idpermisosict,
                numeropermisosict, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday);
            }
            else
            {
                resultado = ClassSuc.UpdateSucursal(Consecutivo, IdSucursal, Nombre, NombreInterno, razonsocial, rfc, atravesadquiriente, 
                telefonos, email, callefiscal, numextfiscal, numintfiscal, coloniafiscal, localidadfiscal, municipiofiscal,
                estadofiscal, paisfiscal, cpfiscal, referenciafiscal, calleexpedicion, numextexpedicion, numintexpedicion,
                coloniaexpedicion, localidadexpedicion, municipioexpedicion, estadoexpedicion, paisexpedicion, cpexpedicion,
                referenciaexpedicion, servidorcorreo, puertocorreo, cuentacorreo, passcorreo, sslcorreo, autenticacioncorreo,
                servidorcorreocfd, puertocorreocfd, cuentacorreocfd, passcorreocfd, sslcorreocfd, autenticacioncorreocfd, servidorcorreocot,
                puertocorreocot, cuentacorreocot, passcorreocot, sslcorreocot, autenticacioncorreocot,
                idregimenfiscal, idalmacencedis, idalmacenprincipal, idalmacenventas, idalmacennofacturado, IdEmpresa, idpermisosict,
                numeropermisosict, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday);
            }
            
            // False is returned only if the chosen backend returns false; the initial value is
            // always overwritten.
            return resultado;
        }
        /// <summary>
        /// Text counterpart of UpdateSucursal: returns an UPDATE for the sucursales row whose
        /// suc_id equals IdSucursal. It rewrites every column the insert sets except suc_id,
        /// suc_status and the two logos, which have their own statements below.
        /// </summary>
        public string UpdateSucursalStr(string Consecutivo, int IdSucursal, string Nombre, string NombreInterno, string razonsocial, string rfc, string atravesadquiriente,
            string telefonos, string email, string callefiscal, string numextfiscal, string numintfiscal, string coloniafiscal, string localidadfiscal, string municipiofiscal,
            string estadofiscal, string paisfiscal, string cpfiscal, string referenciafiscal, string calleexpedicion, string numextexpedicion, string numintexpedicion,
            string coloniaexpedicion, string localidadexpedicion, string municipioexpedicion, string estadoexpedicion, string paisexpedicion, string cpexpedicion,
            string referenciaexpedicion, string servidorcorreo, string puertocorreo, string cuentacorreo, string passcorreo, int sslcorreo, int autenticacioncorreo,
            string servidorcorreocfd, string puertocorreocfd, string cuentacorreocfd, string passcorreocfd, int sslcorreocfd, int autenticacioncorreocfd,
            string servidorcorreocot, string puertocorreocot, string cuentacorreocot, string passcorreocot, int sslcorreocot, int autenticacioncorreocot,
            int idregimenfiscal, int idalmacencedis, int idalmacenprincipal, int idalmacenventas, int idalmacennofacturado, int IdEmpresa, int idpermisosict,
            string numeropermisosict, int Sunday, int Monday, int Tuesday, int Wednesday, int Thursday, int Friday, int Saturday)
        {
            // The key appears only in the WHERE clause as {62}, so an update can never change a
            // row's suc_id; if no row has that id the statement changes nothing.
            string strSql = "UPDATE sucursales SET " +
                 "suc_consecutivo = {0}, " +
                 "suc_nombre = '{1}', " +
                 "suc_nombreinterno = '{2}', " +
                 "suc_razonsocial = '{3}', " +
                 "suc_rfc = '{4}', " +
                 "suc_atravesadquiriente = '{5}', " +
                 "suc_idfoliosfacturacion = {6}, " +
                 "suc_telefonos = '{7}', " +
                 "suc_email = '{8}', " +
                 "suc_callefiscal = '{9}', " +
                 "suc_numextfiscal = '{10}', " +
                 "suc_numintfiscal = '{11}', " +
                 "suc_coloniafiscal = '{12}', " +
                 "suc_localidadfiscal = '{13}', " +
                 "suc_municipiofiscal = '{14}', " +
                 "suc_estadofiscal = '{15}', " +
                 "suc_paisfiscal = '{16}', " +
                 "suc_cpfiscal = '{17}', " +
                 "suc_referenciafiscal = '{18}', " +
                 "suc_calleexpedicion = '{19}', " +
                 "suc_numextexpedicion = '{20}', " +
                 "suc_numintexpedicion = '{21}', " +
                 "suc_coloniaexpedicion = '{22}', " +
                 "suc_localidadexpedicion = '{23}', " +
                 "suc_municipioexpedicion = '{24}', " +
                 "suc_estadoexpedicion = '{25}', " +
                 "suc_paisexpedicion = '{26}', " +
                 "suc_cpexpedicion = '{27}', " +
                 "suc_referenciaexpedicion = '{28}', " +
                 "suc_servidorcor = '{29}', " +
                 "suc_puertocor = '{30}', " +
                 "suc_cuentacor = '{31}', " +
                 "suc_passcor = '{32}', " +
                 "suc_sslcor = {33}, " +
                 "suc_autenticacioncor = {34}, " +
                 "suc_cfdi_servidorcor = '{35}', " +
                 "suc_cfdi_puertocor = '{36}', " +
                 "suc_cfdi_cuentacor = '{37}', " +
                 "suc_cfdi_passcor = '{38}', " +
                 "suc_cfdi_sslcor = {39}, " +
                 "suc_cfdi_autenticacioncor = {40}, " +
                 "suc_cot_servidorcor = '{41}', " +
                 "suc_cot_puertocor = '{42}', " +
                 "suc_cot_cuentacor = '{43}', " +
                 "suc_cot_passcor = '{44}', " +
                 "suc_cot_sslcor = {45}, " +
                 "suc_cot_autenticacioncor = {46}, " +
                 "suc_idregimenfiscal = {47}, " +
                 "suc_idalmacencedis = {48}, " +
                 "suc_idalmacenprincipal = {49}, " +
                 "suc_idalmacenventa = {50}, " +
                 "suc_idalmacennofacturado = {51}, " +
                 "suc_idempresa = {52}, " +
                 "suc_idpermisosict = {53}, " +
                 "suc_numeropermisosict = '{54}', " +
                 "suc_sunday = {55}, " +
                 "suc_monday = {56}, " +
                 "suc_tuesday = {57}, " +
                 "suc_wednesday = {58}, " +
                 "suc_thursday = {59}, " +
                 "suc_friday = {60}, " +
                 "suc_saturday = {61} " +
                 "WHERE suc_id = {62};" + Environment.NewLine;

            // Arguments follow the SET order and IdSucursal comes last to fill {62}. The literal 0
            // fills {6}, resetting suc_idfoliosfacturacion to 0 on every update, the same as on
            // insert.
            strSql = string.Format(strSql, Consecutivo, Esc(Nombre), Esc(NombreInterno), Esc(razonsocial), Esc(rfc), Esc(atravesadquiriente), 0, Esc(telefonos), Esc(email),
                Esc(callefiscal), Esc(numextfiscal), Esc(numintfiscal), Esc(coloniafiscal), Esc(localidadfiscal), Esc(municipiofiscal), Esc(estadofiscal), Esc(paisfiscal), Esc(cpfiscal), Esc(referenciafiscal),
                Esc(calleexpedicion), Esc(numextexpedicion), Esc(numintexpedicion), Esc(coloniaexpedicion), Esc(localidadexpedicion), Esc(municipioexpedicion), Esc(estadoexpedicion), Esc(paisexpedicion), Esc(cpexpedicion), Esc(referenciaexpedicion),
                Esc(servidorcorreo), Esc(puertocorreo), Esc(cuentacorreo), Esc(passcorreo), sslcorreo, autenticacioncorreo, Esc(servidorcorreocfd), Esc(puertocorreocfd),
                Esc(cuentacorreocfd), Esc(passcorreocfd), sslcorreocfd, autenticacioncorreocfd, Esc(servidorcorreocot), Esc(puertocorreocot), Esc(cuentacorreocot), Esc(passcorreocot), sslcorreocot,
                autenticacioncorreocot, idregimenfiscal, idalmacencedis, idalmacenprincipal, idalmacenventas, idalmacennofacturado, IdEmpresa, idpermisosict, 
                Esc(numeropermisosict), Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, IdSucursal);

            return strSql;
        }
        /// <summary>
        /// Returns an UPDATE that changes only the internal name, consecutivo, company and status
        /// of the row with suc_id equal to IdSucursal. The sucursal argument, not a separate name
        /// field, is what goes into suc_nombreinterno.
        /// </summary>
        public string UpdateSucursalIdEmpresaStr(string sucursal, string Consecutivo, int IdSucursal, int IdEmpresa, int Statuss)
        {
            string strSql = "UPDATE sucursales SET " +
                 "suc_nombreinterno = '{0}', " +
                 "suc_consecutivo = {1}, " +
                 "suc_idempresa = {2}, " +
                 "suc_status = {3} " +
                 "WHERE suc_id = {4};" + Environment.NewLine;

            // Only the name is passed through Esc; the other values are written unquoted and must
            // be numeric text or integers.
            strSql = string.Format(strSql, Esc(sucursal), Consecutivo, IdEmpresa, Statuss, IdSucursal);

            return strSql;
        }
        /// <summary>
        /// Returns the smallest branch update, touching only suc_consecutivo. Example: consecutivo
        /// "12" and idsucursal 3 give UPDATE sucursales SET suc_consecutivo = 12 WHERE suc_id = 3;
        /// followed by a newline.
        /// </summary>
        public string UpdateSucursalConsecutivo(string consecutivo, int idsucursal)
        {
            string strSql = "UPDATE sucursales SET " +
                "suc_consecutivo = {0} " +
                "WHERE suc_id = {1};" + Environment.NewLine;

            strSql = string.Format(strSql, consecutivo, idsucursal);

            return strSql;
        }
        /// <summary>
        /// Routes a main-logo update to the backend chosen by claseTemporal.NubeAmazon; the byte
        /// array is passed through untouched, so any conversion happens in the backend.
        /// </summary>
        public bool UpdateLogotipo(long Consecutivo, int IdSucursal, byte[] Logotipo)
        {
            bool resultado = false;
            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassSucMy.UpdateLogotipo(Consecutivo, IdSucursal, Logotipo);
            }
            else
            {
                resultado = ClassSuc.UpdateLogotipo(Consecutivo, IdSucursal, Logotipo);
            }
            return resultado;
        }
        /// <summary>
        /// Returns an UPDATE that stores the main logo and refreshes suc_consecutivo for the row
        /// whose suc_id is IdSucursal; it leaves the ticket logo untouched.
        /// </summary>
        public string UpdateLogotipoStr(string consecutivo, int IdSucursal, byte[] foto)
        {
            string strSql;

            strSql = "UPDATE sucursales SET " +
                     "suc_consecutivo = {0}, " +
                     "suc_logotipo = {1} " +
                     "WHERE suc_id = {2};" + Environment.NewLine;

            // The converted image text fills {1} without quotes, so it must be a complete SQL
            // value in itself, the same rule as for the logos in InsertSucursalStr.
            string image = ClassAb.ByteArrayToStringImage(foto);

            return string.Format(strSql, consecutivo, image, IdSucursal);
        }

        /// <summary>
        /// Routes a ticket-logo update to the backend chosen by the flag and returns its success
        /// value, mirroring UpdateLogotipo for the second image column.
        /// </summary>
        public bool UpdateLogotipoTicket(long Consecutivo, int IdSucursal, byte[] LogotipoTicket)
        {
            bool resultado = false;
            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassSucMy.UpdateLogotipoTicket(Consecutivo, IdSucursal, LogotipoTicket);
            }
            else
            {
                resultado = ClassSuc.UpdateLogotipoTicket(Consecutivo, IdSucursal, LogotipoTicket);
            }
            return resultado;
        }
        /// <summary>
        /// Same shape as UpdateLogotipoStr but writes suc_logotipoticket, so calling both produces
        /// two statements that each also set suc_consecutivo.
        /// </summary>
        public string UpdateLogotipoTicketStr(string consecutivo, int IdSucursal, byte[] foto)
        {
            string strSql;

            strSql = "UPDATE sucursales SET " +
                     "suc_consecutivo = {0}, " +
                     "suc_logotipoticket = {1} " +
                     "WHERE suc_id = {2};" + Environment.NewLine;

            string image = ClassAb.ByteArrayToStringImage(foto);

            return string.Format(strSql, consecutivo, image, IdSucursal);
        }

        /// <summary>
        /// Routes deletion of a branch to the backend chosen by the flag; this class builds no SQL
        /// for it, so what is removed or flagged is decided entirely by the backend.
        /// </summary>
        public bool DeleteSucursal(long Consecutivo, int IdSucursal)
        {
            bool resultado = false;
            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassSucMy.DeleteSucursal(Consecutivo, IdSucursal);
            }
            else
            {
                resultado = ClassSuc.DeleteSucursal(Consecutivo, IdSucursal);
            }
            return resultado;
        }

        /// <summary>
        /// Returns the next consecutivo as a number from the backend chosen by the flag; the
        /// parameterless overload returns long, while the string overload below returns text.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            long resultado = 0;
            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassSucMy.SiguienteConsecutivo();
            }
            else
            {
                resultado = ClassSuc.SiguienteConsecutivo();
            }
            return resultado;
        }

        /// <summary>
        /// Overload taking nombrevar and returning text; the argument is handed on unchanged, and
        /// the returned text is what callers pass as the string Consecutivo to the Str builders.
        /// </summary>
        public string SiguienteConsecutivo(string nombrevar)
        {
            string resultado = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassSucMy.SiguienteConsecutivo(nombrevar);
            }
            else
            {
                resultado = ClassSuc.SiguienteConsecutivo(nombrevar);
            }
            return resultado;
        }

        /// <summary>
        /// Returns the DataTable the chosen backend gives for one branch id; the empty table
        /// created first is replaced in both branches, so the caller always gets the backend's
        /// table.
        /// </summary>
        public DataTable LeerSucursal(int IdSucursal)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassSucMy.LeerSucursal(IdSucursal);
            }
            else
            {
                dt = ClassSuc.LeerSucursal(IdSucursal);
            }
            return dt;
        }

        /// <summary>
        /// Returns the backend's table of branches; which rows it includes, compared with
        /// LeerSucursalesTodas, is decided by the backend.
        /// </summary>
        public DataTable LeerSucursales()
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassSucMy.LeerSucursales();
            }
            else
            {
                dt = ClassSuc.LeerSucursales();
            }
            return dt;
        }

        /// <summary>
        /// Same routing as LeerSucursales but calls the backend's LeerSucursalesTodas.
        /// </summary>
        public DataTable LeerSucursalesTodas()
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassSucMy.LeerSucursalesTodas();
            }
            else
            {
                dt = ClassSuc.LeerSucursalesTodas();
            }
            return dt;
        }

        /// <summary>
        /// Returns the backend's list of branch ids; the empty list made first is always replaced
        /// by the backend's result.
        /// </summary>
        public List<int> ListaSucursalesTodas()
        {
            List<int> lista = new List<int>();
            if (claseTemporal.NubeAmazon)
            {
                lista = ClassSucMy.ListaSucursalesTodas();
            }
            else
            {
                lista = ClassSuc.ListaSucursalesTodas();
            }
            return lista;
        }

        /// <summary>
        /// Routes a lookup by consecutivo text for branches to the backend chosen by the flag and
        /// returns its table as given.
        /// </summary>
        public DataTable LeerModoProtegidoSucursal(string Consecutivo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassSucMy.LeerModoProtegidoSucursal(Consecutivo);
            }
            else
            {
                dt = ClassSuc.LeerModoProtegidoSucursal(Consecutivo);
            }
            return dt;
        }
        /// <summary>
        /// Returns an INSERT for one sucursalesdirecciones row linked to a branch. consecutivo,
        /// iddireccion and idubicacion are strings placed without quotes, so each must be numeric
        /// text or another valid SQL expression; the name, location type and every address field
        /// are escaped and quoted.
        /// </summary>
        public string InsertDireccion(string consecutivo, int idsucursal, string iddireccion, string direccion, string idubicacion, string tipoubicacion,
            string razonsocial, string rfc, string calle, string numext, string numint, string colonia, string coloniaclave, string estado, string estadoclave,
            string municipio, string municipioclave, string localidad, string localidadclave, string pais, string paisclave, string cp, string referencia, int statuss)
        {
            string strSql;

            strSql = "INSERT sucursalesdirecciones " +
                "(sucd_consecutivo, " +
                "sucd_idsucursal, " +
                "sucd_iddireccion, " +
                "sucd_direccion, " +
                "sucd_idubicacion, " +
                "sucd_tipoubicacion, " +
                "sucd_razonsocial, " +
                "sucd_rfc, " +
                "sucd_calle, " +
                "sucd_numext, " +
                "sucd_numint, " +
                "sucd_colonia, " +
                "sucd_coloniaclave, " +
                "sucd_estado, " +
                "sucd_estadoclave, " +
                "sucd_municipio, " +
                "sucd_municipioclave, " +
                "sucd_localidad, " +
                "sucd_localidadclave, " +
                "sucd_pais, " +
                "sucd_paisclave, " +
                "sucd_cp, " +
                "sucd_referencia, " +
                "sucd_status) " +
                "VALUES " +
                "(" +
                "{0}," +
                "{1}," +
                "{2}," +
                "'{3}'," +
                "{4}," +
                "'{5}'," +
                "'{6}'," +
                "'{7}'," +
                "'{8}'," +
                "'{9}'," +
                "'{10}'," +
                "'{11}'," +
                "'{12}'," +
                "'{13}'," +
                "'{14}'," +
                "'{15}'," +
                "'{16}'," +
                "'{17}'," +
                "'{18}'," +
                "'{19}'," +
                "'{20}'," +
                "'{21}'," +
                "'{22}'," +
                "{23}" +
                ");" + Environment.NewLine;

            // Arguments follow the column list; idsucursal and statuss are integers and go in as
            // plain numbers, so a statuss of 1 writes sucd_status as 1.
            strSql = string.Format(strSql, consecutivo, idsucursal, iddireccion, Esc(direccion), idubicacion, Esc(tipoubicacion),
                Esc(razonsocial), Esc(rfc), Esc(calle), Esc(numext), Esc(numint), Esc(colonia), Esc(coloniaclave), Esc(estado), Esc(estadoclave), 
                Esc(municipio), Esc(municipioclave), Esc(localidad), Esc(localidadclave), Esc(pais), Esc(paisclave), Esc(cp), Esc(referencia), statuss);
            return strSql;
        }
        /// <summary>
        /// Returns an UPDATE rewriting the descriptive fields of one address row; branch, location
        /// id, location type and status are not changed here.
        /// </summary>
        public string UpdateDireccion(string consecutivo,int iddireccion, string direccion,
            string razonsocial, string rfc, string calle, string numext, string numint, string colonia, string coloniaclave, string estado, string estadoclave,
            string municipio, string municipioclave, string localidad, string localidadclave, string pais, string paisclave, string cp, string referencia)
        {
            string strSql;

            // Unlike DeleteDireccion, this WHERE clause puts the id inside quotes, so the match
            // relies on the database comparing a text literal with the column value.
            strSql = "UPDATE sucursalesdirecciones SET " +
                "sucd_consecutivo = {0}, " +
                "sucd_direccion = '{1}', " +
                "sucd_razonsocial = '{2}', " +
                "sucd_rfc = '{3}', " +
                "sucd_calle = '{4}', " +
                "sucd_numext = '{5}', " +
                "sucd_numint = '{6}', " +
                "sucd_colonia = '{7}', " +
                "sucd_coloniaclave = '{8}', " +
                "sucd_estado = '{9}', " +
                "sucd_estadoclave = '{10}', " +
                "sucd_municipio = '{11}', " +
                "sucd_municipioclave = '{12}', " +
                "sucd_localidad = '{13}', " +
                "sucd_localidadclave = '{14}', " +
                "sucd_pais = '{15}', " +
                "sucd_paisclave = '{16}', " +
                "sucd_cp = '{17}', " +
                "sucd_referencia = '{18}' " +
                "WHERE sucd_iddireccion = '{19}';" + Environment.NewLine;

            // iddireccion is the final argument and fills {19}; every text field before it goes
            // through Esc.
            strSql = string.Format(strSql, consecutivo, Esc(direccion),
                Esc(razonsocial), Esc(rfc), Esc(calle), Esc(numext), Esc(numint), Esc(colonia), Esc(coloniaclave), Esc(estado), Esc(estadoclave),
                Esc(municipio), Esc(municipioclave), Esc(localidad), Esc(localidadclave), Esc(pais), Esc(paisclave), Esc(cp), Esc(referencia), iddireccion);
            return strSql;
        }

        /// <summary>
        /// Marks an address inactive by setting sucd_status to 0 instead of deleting the row.
        /// Example: consecutivo "7" and iddireccion 15 give UPDATE sucursalesdirecciones SET
        /// sucd_consecutivo = 7, sucd_status = 0 WHERE sucd_iddireccion = 15; plus a newline.
        /// </summary>
        public string DeleteDireccion(string consecutivo, int iddireccion)
        {
            string strSql = "UPDATE sucursalesdirecciones SET " +
                "sucd_consecutivo = {0}, " +
                "sucd_status = 0 " +
                "WHERE sucd_iddireccion = {1};" + Environment.NewLine;

            strSql = string.Format(strSql, consecutivo, iddireccion);

            return strSql;
        }

        /// <summary>
        /// Returns the backend's next address id as text; it calls a backend method named
        /// LeerSiguienteIdDireccionStr, unlike most other routing methods, which keep the same
        /// name.
        /// </summary>
        public string LeerSiguienteIdDireccion(string nombrevar)
        {
            string resultado = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassSucMy.LeerSiguienteIdDireccionStr(nombrevar);
            }
            else
            {
                resultado = ClassSuc.LeerSiguienteIdDireccionStr(nombrevar);
            }
            return resultado;
        }
        /// <summary>
        /// Integer overload: asks the chosen backend for the next location id within one branch and
        /// returns it as a number.
        /// </summary>
        public int LeerSiguienteIdUbicacion(int idsucursal)
        {
            int resultado = 0;
            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassSucMy.LeerSiguienteIdUbicacion(idsucursal);
            }
            else
            {
                resultado = ClassSuc.LeerSiguienteIdUbicacion(idsucursal);
            }
            return resultado;
        }
        /// <summary>
        /// Text overload of the same lookup, taking nombrevar as well as the branch id; the result
        /// is the kind of text InsertDireccion accepts for idubicacion.
        /// </summary>
        public string LeerSiguienteIdUbicacion(string nombrevar, int idsucursal)
        {
            string resultado = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassSucMy.LeerSiguienteIdUbicacion(nombrevar, idsucursal);
            }
            else
            {
                resultado = ClassSuc.LeerSiguienteIdUbicacion(nombrevar, idsucursal);
            }
            return resultado;
        }
        /// <summary>
        /// Returns the backend's next consecutivo text for addresses, for use as the consecutivo
        /// argument of the address builders.
        /// </summary>
        public string SiguienteConsecutivoDireccion(string nombrevar)
        {
            string resultado = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassSucMy.SiguienteConsecutivoDireccion(nombrevar);
            }
            else
            {
                resultado = ClassSuc.SiguienteConsecutivoDireccion(nombrevar);
            }
            return resultado;
        }

        /// <summary>
        /// Routes an address lookup by consecutivo to the backend chosen by the flag and returns
        /// its table unchanged.
        /// </summary>
        public DataTable LeerModoProtegidoDireccion(string consecutivo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassSucMy.LeerModoProtegidoDireccion(consecutivo);
            }
            else
            {
                dt = ClassSuc.LeerModoProtegidoDireccion(consecutivo);
            }
            return dt;
        }
        /// <summary>
        /// Returns an INSERT for one sucursalesvehiculos row. consecutivo and idvehiculo are
        /// strings written unquoted, so both must be numeric text or another SQL expression; anio,
        /// peso and primaseguro are written as plain numbers.
        /// </summary>
        public string InsertVehiculo(string consecutivo, int idsucursal, string idvehiculo, int idconfiguracionvehicular, string configuracionvehicularclave,
            string modelo, int anio, decimal peso, string placas, string segurocivil, string polizacivil, string seguromedioambiente, string polizamedioambiente,
            string segurocarga, string polizacarga, decimal primaseguro, int statuss)
        {
            string strSql;

            strSql = "INSERT sucursalesvehiculos " +
                "(sucv_consecutivo, " +
                "sucv_idsucursal, " +
                "sucv_idvehiculo, " +
                "sucv_idconfiguracionvehicular, " +
                "sucv_configuracionvehicularclave, " +
                "sucv_modelo, " +
                "sucv_anio, " +
                "sucv_peso, " +
                "sucv_placas, " +
                "sucv_segurocivil, " +
                "sucv_polizacivil, " +
                "sucv_seguromedioambiente, " +
                "sucv_polizamedioambiente, " +
                "sucv_segurocarga, " +
                "sucv_polizacarga, " +
                "sucv_primaseguro, " +
                "sucv_status) " +
                "VALUES " +
                "(" +
                "{0}," +
                "{1}," +
                "{2}," +
                "{3}," +
                "'{4}'," +
                "'{5}'," +
                "{6}," +
                "{7}," +
                "'{8}'," +
                "'{9}'," +
                "'{10}'," +
                "'{11}'," +
                "'{12}'," +
                "'{13}'," +
                "'{14}'," +
                "{15}," +
                "{16}" +
                ");" + Environment.NewLine;

            // Argument order must match {0} to {16}; the vehicle configuration key, model, plates
            // and the insurer and policy texts go through Esc.
            strSql = string.Format(strSql, consecutivo, idsucursal, idvehiculo, idconfiguracionvehicular, Esc(configuracionvehicularclave),
                Esc(modelo), anio, peso, Esc(placas), Esc(segurocivil), Esc(polizacivil), Esc(seguromedioambiente), Esc(polizamedioambiente), 
                Esc(segurocarga), Esc(polizacarga), primaseguro, statuss);
            return strSql;
        }
        /// <summary>
        /// Returns an UPDATE for the vehicle whose sucv_idvehiculo matches; it can move the vehicle
        /// to another branch through sucv_idsucursal but leaves sucv_status unchanged.
        /// </summary>
        public string UpdateVehiculo(string consecutivo, int idsucursal, int idvehiculo, int idconfiguracionvehicular, string configuracionvehicularclave,
            string modelo, int anio, decimal peso, string placas, string segurocivil, string polizacivil, string seguromedioambiente, string polizamedioambiente,
            string segurocarga, string polizacarga, decimal primaseguro)
        {
            string strSql;

            strSql = "UPDATE sucursalesvehiculos SET " +
                "sucv_consecutivo = {0}, " +
                "sucv_idsucursal = {1}, " +
                "sucv_idconfiguracionvehicular = {2}, " +
                "sucv_configuracionvehicularclave = '{3}', " +
                "sucv_modelo = '{4}', " +
                "sucv_anio = {5}, " +
                "sucv_peso = {6}, " +
                "sucv_placas = '{7}', " +
                "sucv_segurocivil = '{8}', " +
                "sucv_polizacivil = '{9}', " +
                "sucv_seguromedioambiente = '{10}', " +
                "sucv_polizamedioambiente = '{11}', " +
                "sucv_segurocarga = '{12}', " +
                "sucv_polizacarga = '{13}', " +
                "sucv_primaseguro = {14} " +
                "WHERE sucv_idvehiculo = {15};" + Environment.NewLine;

            // The text fields here are passed to string.Format directly, not through Esc, so any
            // single quote in them ends up in the SQL exactly as given. idvehiculo comes last to
            // fill the WHERE clause.
            strSql = string.Format(strSql, consecutivo, idsucursal, idconfiguracionvehicular, configuracionvehicularclave,
                modelo, anio, peso, placas, segurocivil, polizacivil, seguromedioambiente, polizamedioambiente,
                segurocarga, polizacarga, primaseguro, idvehiculo);
            return strSql;
        }

        /// <summary>
        /// Marks a vehicle inactive by setting sucv_status to 0 and updating its consecutivo; the
        /// row itself stays in the table.
        /// </summary>
        public string DeleteVehiculo(string consecutivo, int idvehiculo)
        {
            string strSql = "UPDATE sucursalesvehiculos SET " +
                "sucv_consecutivo = {0}, " +
                "sucv_status = 0 " +
                "WHERE sucv_idvehiculo = {1};" + Environment.NewLine;

            strSql = string.Format(strSql, consecutivo, idvehiculo);

            return strSql;
        }

        /// <summary>
        /// Returns the next vehicle id text from the backend chosen by the flag; InsertVehiculo
        /// takes this kind of text for idvehiculo.
        /// </summary>
        public string LeerSiguienteIdVehiculo(string nombrevar)
        {
            string resultado = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassSucMy.LeerSiguienteIdVehiculo(nombrevar);
            }
            else
            {
                resultado = ClassSuc.LeerSiguienteIdVehiculo(nombrevar);
            }
            return resultado;
        }
        /// <summary>
        /// Returns the next vehicle consecutivo text from the chosen backend.
        /// </summary>
        public string SiguienteConsecutivoVehiculo(string nombrevar)
        {
            string resultado = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassSucMy.SiguienteConsecutivoVehiculo(nombrevar);
            }
            else
            {
                resultado = ClassSuc.SiguienteConsecutivoVehiculo(nombrevar);
            }
            return resultado;
        }

        /// <summary>
        /// Routes a vehicle lookup by consecutivo to the chosen backend and returns its table.
        /// </summary>
        public DataTable LeerModoProtegidoVehiculo(string consecutivo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassSucMy.LeerModoProtegidoVehiculo(consecutivo);
            }
            else
            {
                dt = ClassSuc.LeerModoProtegidoVehiculo(consecutivo);
            }
            return dt;
        }
        /// <summary>
        /// Returns an INSERT for one sucursalesremolques row. consecutivo and idremolque are
        /// written unquoted, and only modelo and placas go through Esc; the subtype key is quoted
        /// as given.
        /// </summary>
        public string InsertRemolques(string consecutivo, int idsucursal, string idremolque, int idsubtiporemolque, string subtiporemolqueclave, string modelo, string placas, int statuss)
        {
            string strSql;

            strSql = "INSERT sucursalesremolques " +
                "(sucr_consecutivo, " +
                "sucr_idsucursal, " +
                "sucr_idremolque, " +
                "sucr_idsubtiporemolque, " +
                "sucr_subtiporemolqueclave, " +
                "sucr_modelo, " +
                "sucr_placas, " +
                "sucr_status) " +
                "VALUES " +
                "(" +
                "{0}," +
                "{1}," +
                "{2}," +
                "{3}," +
                "'{4}'," +
                "'{5}'," +
                "'{6}'," +
                "{7}" +
                ");" + Environment.NewLine;

            // The eight arguments fill {0} to {7} in column order, with statuss last as a plain
            // number.
            strSql = string.Format(strSql, consecutivo, idsucursal, idremolque, idsubtiporemolque, subtiporemolqueclave, Esc(modelo), Esc(placas), statuss);
            return strSql;
        }
        /// <summary>
        /// Returns an UPDATE for the trailer whose sucr_idremolque matches; branch, subtype, model
        /// and plates can change, status does not.
        /// </summary>
        public string UpdateRemolques(string consecutivo, int idsucursal, int idremolque, int idsubtiporemolque, string subtiporemolqueclave, string modelo, string placas)
        {
            string strSql;

            strSql = "UPDATE sucursalesremolques SET " +
                "sucr_consecutivo = {0}, " +
                "sucr_idsucursal = {1}, " +
                "sucr_idsubtiporemolque = {2}, " +
                "sucr_subtiporemolqueclave = '{3}', " +
                "sucr_modelo = '{4}', " +
                "sucr_placas = '{5}' " +
                "WHERE sucr_idremolque = {6};" + Environment.NewLine;

            // idremolque is the final argument, filling {6} in the WHERE clause.
            strSql = string.Format(strSql, consecutivo, idsucursal, idsubtiporemolque, subtiporemolqueclave, Esc(modelo), Esc(placas),idremolque);
            return strSql;
        }

        /// <summary>
        /// Marks a trailer inactive by setting sucr_status to 0 and refreshing its consecutivo,
        /// matching how addresses and vehicles are retired.
        /// </summary>
        public string DeleteRemolque(string consecutivo, int idremolque)
        {
            string strSql = "UPDATE sucursalesremolques SET " +
                    "sucr_consecutivo = {0}, " +
                    "sucr_status = 0 " +
                    "WHERE sucr_idremolque = {1};" + Environment.NewLine;

            strSql = string.Format(strSql, consecutivo, idremolque);

            return strSql;
        }

        /// <summary>
        /// Returns the next trailer id text from the backend chosen by the flag.
        /// </summary>
        public string LeerSiguienteIdRemolque(string nombrevar)
        {
            string resultado = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassSucMy.LeerSiguienteIdRemolque(nombrevar);
            }
            else
            {
                resultado = ClassSuc.LeerSiguienteIdRemolque(nombrevar);
            }
            return resultado;
        }

        /// <summary>
        /// Returns the next trailer consecutivo text from the chosen backend.
        /// </summary>
        public string SiguienteConsecutivoRemolque(string nombrevar)
        {
            string resultado = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassSucMy.SiguienteConsecutivoRemolque(nombrevar);
            }
            else
            {
                resultado = ClassSuc.SiguienteConsecutivoRemolque(nombrevar);
            }
            return resultado;
        }

        /// <summary>
        /// Routes a trailer lookup by consecutivo to the chosen backend and returns its table.
        /// </summary>
        public DataTable LeerModoProtegidoRemolque(string consecutivo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassSucMy.LeerModoProtegidoRemolque(consecutivo);
            }
            else
            {
                dt = ClassSuc.LeerModoProtegidoRemolque(consecutivo);
            }
            return dt;
        }

        #region PRECIOS ARTICULOS
        /// <summary>
        /// Routes creation of one price row to the backend chosen by the flag; unlike
        /// InsertPrecioArticulosStr it takes IdArticulo as an int and returns the backend's success
        /// value rather than SQL.
        /// </summary>
        public bool InsertPrecioArticulos(int IdArticulo, int IdSucursal, int IdHorario, int Marcado, int ActivoVenta,
       string TipoCambio, string CostoPresentacion, string CostoUnidad, string CostoPresentacionm1, string CostoUnidadm1,
       string Margen, string Precio, string Preciom1, string Descuento, string precionuevo, string precionuevom1,
       decimal entradas, decimal salidas, DateTime ultimaventa, DateTime ultimacompra, int idcliente, int idproveedor, int venderenm2,
       string porcientoespecial, string factor1, string factor2, string factor3, string factor4)
        {
            bool resultado = false;

            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassSucMy.InsertPrecioArticulos(IdArticulo, IdSucursal, IdHorario, Marcado, ActivoVenta, TipoCambio, CostoPresentacion, CostoUnidad,
                    CostoPresentacionm1, CostoUnidadm1, Margen, Precio, Preciom1, Descuento, precionuevo, precionuevom1, entradas, salidas, ultimaventa, ultimacompra,
                    idcliente, idproveedor, venderenm2, porcientoespecial, factor1, factor2, factor3, factor4);
            }
            else
            {
                resultado = ClassSuc.InsertPrecioArticulos(IdArticulo, IdSucursal, IdHorario, Marcado, ActivoVenta, TipoCambio, CostoPresentacion, CostoUnidad,
                    CostoPresentacionm1, CostoUnidadm1, Margen, Precio, Preciom1, Descuento, precionuevo, precionuevom1, entradas, salidas, ultimaventa, ultimacompra,
                    idcliente, idproveedor, venderenm2, porcientoespecial, factor1, factor2, factor3, factor4);
            }

            return resultado;
        }
        /// <summary>
        /// Returns an INSERT for one sucursalespreciosarticulos row, which is identified by
        /// article, branch and schedule (spre_idhorario). Costs, margins, prices and factors are
        /// strings written verbatim between quotes, so a price of "10.50" is stored from the
        /// literal '10.50'. IdArticulo is placed unquoted.
        /// </summary>
        public string InsertPrecioArticulosStr(string IdArticulo, int IdSucursal, int IdHorario, int Marcado, int ActivoVenta,
       string TipoCambio, string CostoPresentacion, string CostoUnidad, string CostoPresentacionm1, string CostoUnidadm1,
       string Margen, string Precio, string Preciom1, string Descuento, string precionuevo, string precionuevom1,
       decimal entradas, decimal salidas, DateTime ultimaventa, DateTime ultimacompra, int idcliente, int idproveedor, int venderenm2, 
       string porcientoespecial, string factor1, string factor2, string factor3, string factor4)
        {
            string strSql = "INSERT sucursalespreciosarticulos " +
                "(spre_idarticulo, " +
                "spre_idsucursal, " +
                "spre_idhorario, " +
                "spre_marcado, " +
                "spre_activoventa, " +
                "spre_tipocambio, " +
                "spre_costopresentacion, " +
                "spre_costounidad, " +
                "spre_costopresentacionm1, " +
                "spre_costounidadm1, " +
                "spre_margen, " +
                "spre_precio, " +
                "spre_preciom1, " +
                "spre_descuento, " +
                "spre_precionuevo, " +
                "spre_precionuevom1, " +
                "spre_entradas, " +
                "spre_salidas, " +
                "spre_ultimaventa, " +
                "spre_ultimacompra, " +
                "spre_idcliente, " +
                "spre_idproveedor, " +
                "spre_venderenm2, " +
                "spre_porcientoespecial, " +
                "spre_factor1, " +
                "spre_factor2, " +
                "spre_factor3, " +
                "spre_factor4) " +
                "VALUES " +
                "(" +
                "{0}, " +
                "{1}, " +
                "{2}, " +
                "{3}, " +
                "{4}, " +
                "'{5}', " +
                "'{6}', " +
                "'{7}', " +
                "'{8}', " +
                "'{9}', " +
                "'{10}', " +
                "'{11}', " +
                "'{12}', " +
                "'{13}', " +
                "'{14}', " +
                "'{15}', " +
                "{16}, " +
                "{17}, " +
                "'{18}', " +
                "'{19}', " +
                "{20}, " +
                "{21}, " +
                "{22}, " +
                "'{23}', " +
                "'{24}', " +
                "'{25}', " +
                "'{26}', " +
                "'{27}' " +
                ");" + Environment.NewLine;

            // Both dates use the pattern yyyy-MM-dd HH:mm:ss, with HH on the 24-hour clock, so
            // 3:07:09 in the afternoon is written as 15:07:09. Entradas and salidas are decimals
            // written unquoted. Argument order must match {0} to {27}.
            strSql = string.Format(strSql, IdArticulo, IdSucursal, IdHorario, Marcado, ActivoVenta, TipoCambio, CostoPresentacion, CostoUnidad,
                CostoPresentacionm1, CostoUnidadm1, Margen, Precio, Preciom1, Descuento, precionuevo, precionuevom1,
                entradas, salidas, ultimaventa.ToString("yyyy-MM-dd HH:mm:ss"), ultimacompra.ToString("yyyy-MM-dd HH:mm:ss"), idcliente, idproveedor, venderenm2,
                porcientoespecial, factor1, factor2, factor3, factor4);

            return strSql;
        }
        /// <summary>
        /// Overload with a string article id that rewrites the eleven cost, margin, price, discount
        /// and new-price columns of one price row. The WHERE clause uses all three keys, so exactly
        /// one schedule's row for that article and branch is targeted.
        /// </summary>
        public string UpdatePrecioArticulosStr(string idarticulo, int idsucursal, int idhorario,
            string TipoCambio, string CostoPresentacion, string CostoUnidad, string CostoPresentacionm1, string CostoUnidadm1,
            string Margen, string Precio, string Preciom1, string Descuento, string precionuevo, string precionuevom1)
        {
            string strSql = "UPDATE sucursalespreciosarticulos SET " +
                "spre_tipocambio = '{0}', " +
                "spre_costopresentacion = '{1}', " +
                "spre_costounidad = '{2}', " +
                "spre_costopresentacionm1 = '{3}', " +
                "spre_costounidadm1 = '{4}', " +
                "spre_margen = '{5}', " +
                "spre_precio = '{6}', " +
                "spre_preciom1 = '{7}', " +
                "spre_descuento = '{8}', " +
                "spre_precionuevo = '{9}', " +
                "spre_precionuevom1 = '{10}' " +
                "WHERE spre_idarticulo = {11} " +
                "AND spre_idsucursal = {12} " +
                "AND spre_idhorario = {13};" + Environment.NewLine;

            strSql = string.Format(strSql, TipoCambio, CostoPresentacion, CostoUnidad,
                CostoPresentacionm1, CostoUnidadm1, Margen, Precio, Preciom1, Descuento, precionuevo, precionuevom1,
                idarticulo, idsucursal, idhorario);

            return strSql;
        }
        /// <summary>
        /// Same statement as the string overload above, but each decimal is converted to text by
        /// string.Format and then quoted; this is the only version of the eleven-column update that
        /// accepts decimals.
        /// </summary>
        public string UpdatePrecioArticulosDecimal(string idarticulo, int idsucursal, int idhorario,
            decimal TipoCambio, decimal CostoPresentacion, decimal CostoUnidad, decimal CostoPresentacionm1, decimal CostoUnidadm1,
            decimal Margen, decimal Precio, decimal Preciom1, decimal Descuento, decimal precionuevo, decimal precionuevom1)
        {
            string strSql = "UPDATE sucursalespreciosarticulos SET " +
                "spre_tipocambio = '{0}', " +
                "spre_costopresentacion = '{1}', " +
                "spre_costounidad = '{2}', " +
                "spre_costopresentacionm1 = '{3}', " +
                "spre_costounidadm1 = '{4}', " +
                "spre_margen = '{5}', " +
                "spre_precio = '{6}', " +
                "spre_preciom1 = '{7}', " +
                "spre_descuento = '{8}', " +
                "spre_precionuevo = '{9}', " +
                "spre_precionuevom1 = '{10}' " +
                "WHERE spre_idarticulo = {11} " +
                "AND spre_idsucursal = {12} " +
                "AND spre_idhorario = {13};" + Environment.NewLine;

            strSql = string.Format(strSql, TipoCambio, CostoPresentacion, CostoUnidad,
                CostoPresentacionm1, CostoUnidadm1, Margen, Precio, Preciom1, Descuento, precionuevo, precionuevom1,
                idarticulo, idsucursal, idhorario);

            return strSql;
        }

        /// <summary>
        /// Updates only margin, price and new-price columns for one article, branch and schedule;
        /// costs, exchange rate and discount stay as they are.
        /// </summary>
        public string UpdatePrecioArticulosSubirPrecioStr(string idarticulo, int idsucursal, int idhorario,
            string margen, string precio, string preciom1, string precionuevo, string precionuevom1)
        {
            string strSql = "UPDATE sucursalespreciosarticulos SET " +
                "spre_margen = '{0}', " +
                "spre_precio = '{1}', " +
                "spre_preciom1 = '{2}', " +
                "spre_precionuevo = '{3}', " +
                "spre_precionuevom1 = '{4}' " +
                "WHERE spre_idarticulo = {5} " +
                "AND spre_idsucursal = {6} " +
                "AND spre_idhorario = {7};" + Environment.NewLine;

            strSql = string.Format(strSql, margen, precio, preciom1, precionuevo, precionuevom1, idarticulo, idsucursal, idhorario);

            return strSql;
        }

        /// <summary>
        /// Integer-id overload of UpdatePrecioArticulosStr that rewrites the four cost columns,
        /// margin and both prices. C# picks between the four overloads by argument count and types:
        /// eleven strings here means the string-id version, seven means this one.
        /// </summary>
        public string UpdatePrecioArticulosStr(int idarticulo, int idsucursal, int idhorario,
            string CostoPresentacion, string CostoUnidad, string CostoPresentacionm1, string CostoUnidadm1,
            string Margen, string Precio, string Preciom1)
        {
            string strSql = "UPDATE sucursalespreciosarticulos SET " +
                "spre_costopresentacion = '{0}', " +
                "spre_costounidad = '{1}', " +
                "spre_costopresentacionm1 = '{2}', " +
                "spre_costounidadm1 = '{3}', " +
                "spre_margen = '{4}', " +
                "spre_precio = '{5}', " +
                "spre_preciom1 = '{6}' " +
                "WHERE spre_idarticulo = {7} " +
                " AND spre_idsucursal = {8} " +
                " AND spre_idhorario = {9};" + Environment.NewLine;

            // The three keys take the last three positions, {7} to {9}, in the order article,
            // branch, schedule.
            strSql = string.Format(strSql, CostoPresentacion, CostoUnidad, CostoPresentacionm1, CostoUnidadm1, Margen, Precio, Preciom1, idarticulo,
                idsucursal, idhorario);

            return strSql;
        }
        /// <summary>
        /// Sets the special percentage without filtering on spre_idhorario, so it changes every
        /// schedule's row for that article and branch at once.
        /// </summary>
        public string UpdatePrecioArtPorcientoEspecial(string idarticulo, int idsucursal, string porcientoespecial)
        {
            string strSql = "UPDATE sucursalespreciosarticulos SET " +
                "spre_porcientoespecial = '{0}' " +
                "WHERE spre_idarticulo = {1} " +
                "AND spre_idsucursal = {2};" + Environment.NewLine;

            strSql = string.Format(strSql, porcientoespecial, idarticulo, idsucursal);

            return strSql;
        }
        /// <summary>
        /// Writes factor 1; like the other single-factor setters, the WHERE clause has no schedule
        /// condition, so all schedule rows for the article and branch receive the same value.
        /// </summary>
        public string UpdatePrecioArtF1(string idarticulo, int idsucursal, string factor1)
        {
            string strSql = "UPDATE sucursalespreciosarticulos SET " +
                "spre_factor1 = '{0}' " +
                "WHERE spre_idarticulo = {1} " +
                "AND spre_idsucursal = {2};" + Environment.NewLine;

            strSql = string.Format(strSql, factor1, idarticulo, idsucursal);

            return strSql;
        }
        /// <summary>
        /// Writes factor 2 across every schedule row of the given article and branch.
        /// </summary>
        public string UpdatePrecioArtF2(string idarticulo, int idsucursal, string factor2)
        {
            string strSql = "UPDATE sucursalespreciosarticulos SET " +
                "spre_factor2 = '{0}' " +
                "WHERE spre_idarticulo = {1} " +
                "AND spre_idsucursal = {2};" + Environment.NewLine;

            strSql = string.Format(strSql, factor2, idarticulo, idsucursal);

            return strSql;
        }
        /// <summary>
        /// Writes factor 3 across every schedule row of the given article and branch.
        /// </summary>
        public string UpdatePrecioArtF3(string idarticulo, int idsucursal, string factor3)
        {
            string strSql = "UPDATE sucursalespreciosarticulos SET " +
                "spre_factor3 = '{0}' " +
                "WHERE spre_idarticulo = {1} " +
                "AND spre_idsucursal = {2};" + Environment.NewLine;

            strSql = string.Format(strSql, factor3, idarticulo, idsucursal);

            return strSql;
        }
        /// <summary>
        /// Writes factor 4 across every schedule row of the given article and branch;
        /// UpdatePrecioArticulosMargenF4Str sets the same column for a single schedule.
        /// </summary>
        public string UpdatePrecioArtF4(string idarticulo, int idsucursal, string factor4)
        {
            string strSql = "UPDATE sucursalespreciosarticulos SET " +
                "spre_factor4 = '{0}' " +
                "WHERE spre_idarticulo = {1} " +
                "AND spre_idsucursal = {2};" + Environment.NewLine;

            strSql = string.Format(strSql, factor4, idarticulo, idsucursal);

            return strSql;
        }

        /// <summary>
        /// Updates only exchange rate, unit cost and price for one article, branch and schedule,
        /// leaving presentation costs and the second-unit columns untouched.
        /// </summary>
        public string UpdatePrecioArticulosGlobalUmsStr(int IdArticulo, int IdSucursal, int IdHorario,
            string TipoCambio, string CostoUnidad, string Precio)
        {
            string strSql = "UPDATE sucursalespreciosarticulos SET " +
                "spre_tipocambio = '{0}', " +
                "spre_costounidad = '{1}', " +
                "spre_precio = '{2}' " +
                "WHERE spre_idarticulo = {3} " +
                "AND spre_idsucursal = {4} " +
                "AND spre_idhorario = {5};" + Environment.NewLine;

            strSql = string.Format(strSql, TipoCambio, CostoUnidad, Precio, IdArticulo, IdSucursal, IdHorario);

            return strSql;
        }
        /// <summary>
        /// Three-string overload: margin, price and second-unit price for a single schedule row.
        /// </summary>
        public string UpdatePrecioArticulosStr(int IdArticulo, int IdSucursal, int IdHorario,
            string Margen, string Precio, string preciom1)
        {
            string strSql = "UPDATE sucursalespreciosarticulos SET " +
                "spre_margen = '{0}', " +
                "spre_precio = '{1}', " +
                "spre_preciom1 = '{2}' " +
                "WHERE spre_idarticulo = {3} " +
                " AND spre_idsucursal = {4} " +
                " AND spre_idhorario = {5};" + Environment.NewLine;

            strSql = string.Format(strSql, Margen, Precio, preciom1, IdArticulo, IdSucursal, IdHorario);

            return strSql;
        }
        /// <summary>
        /// Single-string overload: changes only the margin of one schedule row, so stored prices
        /// are not recalculated by this statement.
        /// </summary>
        public string UpdatePrecioArticulosStr(int IdArticulo, int IdSucursal, int IdHorario, string Margen)
        {
            string strSql = "UPDATE sucursalespreciosarticulos SET " +
                "spre_margen = '{0}' " +
                "WHERE spre_idarticulo = {1} " +
                " AND spre_idsucursal = {2} " +
                " AND spre_idhorario = {3};" + Environment.NewLine;

            strSql = string.Format(strSql, Margen, IdArticulo, IdSucursal, IdHorario);

            return strSql;
        }
        /// <summary>
        /// Sets margin and factor 4 together for one schedule row; the seven-argument overload
        /// below also writes both prices.
        /// </summary>
        public string UpdatePrecioArticulosMargenF4Str(int IdArticulo, int IdSucursal, int IdHorario, string Margen, string fac4)
        {
            string strSql = "UPDATE sucursalespreciosarticulos SET " +
                "spre_margen = '{0}', " +
                "spre_factor4 = '{1}' " +
                "WHERE spre_idarticulo = {2} " +
                " AND spre_idsucursal = {3} " +
                " AND spre_idhorario = {4};" + Environment.NewLine;

            strSql = string.Format(strSql, Margen, fac4, IdArticulo, IdSucursal, IdHorario);

            return strSql;
        }
        /// <summary>
        /// Overload that adds price and second-unit price to the margin and factor 4 update, all in
        /// one statement for one schedule row.
        /// </summary>
        public string UpdatePrecioArticulosMargenF4Str(int IdArticulo, int IdSucursal, int IdHorario, string Margen, string fac4, string Precio, string preciom1)
        {
            string strSql = "UPDATE sucursalespreciosarticulos SET " +
                "spre_margen = '{0}', " +
                "spre_factor4 = '{1}', " +
                "spre_precio = '{2}', " +
                "spre_preciom1 = '{3}' " +
                "WHERE spre_idarticulo = {4} " +
                " AND spre_idsucursal = {5} " +
                " AND spre_idhorario = {6};" + Environment.NewLine;

            strSql = string.Format(strSql, Margen, fac4, Precio, preciom1, IdArticulo, IdSucursal, IdHorario);

            return strSql;
        }
        /// <summary>
        /// Writes only the two price columns of one schedule row; margin and costs are left as
        /// stored.
        /// </summary>
        public string UpdatePrecioArticulosCla2Str(int IdArticulo, int IdSucursal, int IdHorario, string Precio, string preciom1)
        {
            string strSql = "UPDATE sucursalespreciosarticulos SET " +
                "spre_precio = '{0}', " +
                "spre_preciom1 = '{1}' " +
                "WHERE spre_idarticulo = {2} " +
                " AND spre_idsucursal = {3} " +
                " AND spre_idhorario = {4};" + Environment.NewLine;

            strSql = string.Format(strSql, Precio, preciom1, IdArticulo, IdSucursal, IdHorario);

            return strSql;
        }
        /// <summary>
        /// Fifteen-argument overload covering exchange rate, all four costs, margin, both prices
        /// and all four factors for one schedule row; discount and the new-price columns are left
        /// out.
        /// </summary>
        public string UpdatePrecioArticulosEnComprasRapidasStr(int IdArticulo, int IdSucursal, int IdHorario,
            string TipoCambio, string CostoPresentacion, string CostoUnidad, string CostoPresentacionm1, string CostoUnidadm1,
            string Margen, string Precio, string Preciom1, string factor1, string factor2, string factor3, string factor4)
        {
            string strSql = "UPDATE sucursalespreciosarticulos SET " +
                 "spre_tipocambio = '{0}', " +
                 "spre_costopresentacion = '{1}', " +
                 "spre_costounidad = '{2}', " +
                 "spre_costopresentacionm1 = '{3}', " +
                 "spre_costounidadm1 = '{4}', " +
                 "spre_margen = '{5}', " +
                 "spre_precio = '{6}', " +
                 "spre_preciom1 = '{7}', " +
                 "spre_factor1 = '{8}', " +
                 "spre_factor2 = '{9}', " +
                 "spre_factor3 = '{10}', " +
                 "spre_factor4 = '{11}' " +
                 "WHERE spre_idarticulo = {12} " +
                 " AND spre_idsucursal = {13} " +
                 " AND spre_idhorario = {14};" + Environment.NewLine;

            strSql = string.Format(strSql, TipoCambio, CostoPresentacion, CostoUnidad,
                CostoPresentacionm1, CostoUnidadm1, Margen, Precio, Preciom1, factor1, factor2, factor3, factor4, IdArticulo, IdSucursal, IdHorario);

            return strSql;
        }
        /// <summary>
        /// Eight-argument overload that updates costs and margin only, leaving prices and factors
        /// unchanged, for one article, branch and schedule.
        /// </summary>
        public string UpdatePrecioArticulosEnComprasRapidasStr(int idarticulo, int idsucursal, int idhorario,
            string costopresentacion, string costounidad, string costopresentacionm1, string costounidadm1,
            string margen)
        {
            string strSql = "UPDATE sucursalespreciosarticulos SET " +
                 "spre_costopresentacion = '{0}', " +
                 "spre_costounidad = '{1}', " +
                 "spre_costopresentacionm1 = '{2}', " +
                 "spre_costounidadm1 = '{3}', " +
                 "spre_margen = '{4}' " +
                 "WHERE spre_idarticulo = {5} " +
                 " AND spre_idsucursal = {6} " +
                 " AND spre_idhorario = {7};" + Environment.NewLine;

            strSql = string.Format(strSql, costopresentacion, costounidad, costopresentacionm1, costounidadm1, margen, idarticulo, idsucursal, idhorario);

            return strSql;
        }
        /// <summary>
        /// Writes presentation cost, unit cost, margin and price for one schedule row; no
        /// second-unit column is touched.
        /// </summary>
        public string UpdatePrecioArticulosTempStr(int IdArticulo, int IdSucursal, int IdHorario,
            string CostoPresentacion, string CostoUnidad, string Margen, string Precio)
        {
            string strSql = "UPDATE sucursalespreciosarticulos SET " +
                "spre_costopresentacion = '{0}', " +
                "spre_costounidad = '{1}', " +
                "spre_margen = '{2}', " +
                "spre_precio = '{3}' " +
                "WHERE spre_idarticulo = {4} " +
                " AND spre_idsucursal = {5} " +
                " AND spre_idhorario = {6};" + Environment.NewLine;

            strSql = string.Format(strSql, CostoPresentacion, CostoUnidad, Margen, Precio, IdArticulo, IdSucursal, IdHorario);

            return strSql;
        }
        /// <summary>
        /// Updates only the second-unit columns, costs and price, taking decimals that
        /// string.Format turns into text before they are quoted.
        /// </summary>
        public string UpdatePrecioArticulosM1(int idarticulo, int idsucursal, int idhorario,
            decimal costopresentacionm1, decimal costounidadm1, decimal preciom1)
        {

            string strSql = "UPDATE sucursalespreciosarticulos SET " +
                "spre_costopresentacionm1 = '{0}', " +
                "spre_costounidadm1 = '{1}', " +
                "spre_preciom1 = '{2}' " +
                "WHERE spre_idarticulo = {3} " +
                " AND spre_idsucursal = {4} " +
                " AND spre_idhorario = {5};" + Environment.NewLine;


            strSql = string.Format(strSql, costopresentacionm1, costounidadm1, preciom1, idarticulo, idsucursal, idhorario);

            return strSql;
        }
        /// <summary>
        /// Records the last sale date and client for one schedule row, using the same date pattern
        /// as the insert so both paths store the same text shape.
        /// </summary>
        public string UpdatePreArtUltimaVenta(int IdArticulo, int IdSucursal, int IdHorario, DateTime ultimaventa, int idcliente)
        {
            string strSql = "UPDATE sucursalespreciosarticulos SET " +
                "spre_ultimaventa = '{0}', " +
                "spre_idcliente = {1} " +
                "WHERE spre_idarticulo = {2} " +
                "AND spre_idsucursal = {3} " +
                "AND spre_idhorario = {4};" + Environment.NewLine;

            strSql = string.Format(strSql, ultimaventa.ToString("yyyy-MM-dd HH:mm:ss"), idcliente, IdArticulo, IdSucursal, IdHorario);

            return strSql;
        }
        /// <summary>
        /// Records the last purchase date and supplier for one schedule row, the purchase
        /// counterpart of UpdatePreArtUltimaVenta.
        /// </summary>
        public string UpdatePreArtUltimaCompra(int IdArticulo, int IdSucursal, int IdHorario, DateTime ultimacompra, int idproveedor)
        {
            string strSql = "UPDATE sucursalespreciosarticulos SET " +
                "spre_ultimacompra = '{0}', " +
                "spre_idproveedor = {1} " +
                "WHERE spre_idarticulo = {2} " +
                "AND spre_idsucursal = {3} " +
                "AND spre_idhorario = {4};" + Environment.NewLine;

            strSql = string.Format(strSql, ultimacompra.ToString("yyyy-MM-dd HH:mm:ss"), idproveedor, IdArticulo, IdSucursal, IdHorario);

            return strSql;
        }
        /// <summary>
        /// Unlike the address, vehicle and trailer removals, this is a real DELETE; it removes
        /// every price row for the article across all branches and schedules.
        /// </summary>
        public string DeletePrecioArticulosArtStr(int idarticulo)
        {
            string strSql = "DELETE FROM sucursalespreciosarticulos " +
                "WHERE spre_idarticulo = {0}; " + Environment.NewLine;

            strSql = string.Format(strSql, idarticulo);

            return strSql;
        }
        /// <summary>
        /// Routes removal of a branch's price rows to the backend chosen by the flag; no SQL is
        /// built here, so the exact rows removed depend on the backend.
        /// </summary>
        public bool DeletePrecioArticulosSuc(int idsucursal)
        {
            bool resultado = false;
            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassSucMy.DeletePrecioArticulosSuc(idsucursal);
            }
            else
            {
                resultado = ClassSuc.DeletePrecioArticulosSuc(idsucursal);
            }
            return resultado;
        }

        /// <summary>
        /// Returns the chosen backend's table of price rows.
        /// </summary>
        public DataTable LeerPreciosArticulos()
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassSucMy.LeerPreciosArticulos();
            }
            else
            {
                dt = ClassSuc.LeerPreciosArticulos();
            }
            return dt;
        }
        /// <summary>
        /// Table overload: returns the backend's rows for one article; the overload with branch and
        /// schedule returns a single decimal instead.
        /// </summary>
        public DataTable LeerPrecioArticuloArt(int idarticulo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassSucMy.LeerPrecioArticuloArt(idarticulo);
            }
            else
            {
                dt = ClassSuc.LeerPrecioArticuloArt(idarticulo);
            }
            return dt;
        }
        /// <summary>
        /// Returns one price as a decimal from the chosen backend; the local starts at 0 but is
        /// always overwritten by the backend's value.
        /// </summary>
        public decimal LeerPrecioArticuloArt(int idarticulo, int idsucursal, int idhorario)
        {
            decimal dt = 0;
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassSucMy.LeerPrecioArticuloArt(idarticulo, idsucursal, idhorario);
            }
            else
            {
                dt = ClassSuc.LeerPrecioArticuloArt(idarticulo, idsucursal, idhorario);
            }
            return dt;
        }
        /// <summary>
        /// Returns the backend's price rows for one branch.
        /// </summary>
        public DataTable LeerPrecioArticuloSuc(int IdSucursal)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassSucMy.LeerPrecioArticuloSuc(IdSucursal);
            }
            else
            {
                dt = ClassSuc.LeerPrecioArticuloSuc(IdSucursal);
            }
            return dt;
        }
        /// <summary>
        /// Returns the backend's last-sale data for one article, branch and schedule, the read side
        /// of UpdatePreArtUltimaVenta.
        /// </summary>
        public DataTable LeerUltimaVenta(int idarticulo, int idsucursal, int idhorario)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassSucMy.LeerUltimaVenta(idarticulo, idsucursal, idhorario);
            }
            else
            {
                dt = ClassSuc.LeerUltimaVenta(idarticulo, idsucursal, idhorario);
            }
            return dt;
        }
        /// <summary>
        /// Returns the backend's last-purchase data for one article, branch and schedule, the read
        /// side of UpdatePreArtUltimaCompra.
        /// </summary>
        public DataTable LeerUltimaCompra(int idarticulo, int idsucursal, int idhorario)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassSucMy.LeerUltimaCompra(idarticulo, idsucursal, idhorario);
            }
            else
            {
                dt = ClassSuc.LeerUltimaCompra(idarticulo, idsucursal, idhorario);
            }
            return dt;
        }
        /// <summary>
        /// Routes to the backend method with the same name and returns its table unchanged, like
        /// LeerSucursalesTodas but through a separate backend entry point.
        /// </summary>
        public DataTable LeerSucursalesTodasTEMP()
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassSucMy.LeerSucursalesTodasTEMP();
            }
            else
            {
                dt = ClassSuc.LeerSucursalesTodasTEMP();
            }
            return dt;
        }
        #endregion
    }
}
