/*
 * Reads and writes branch records, and the address, vehicle, trailer and per-branch article price
 * tables tied to them, in a MySQL database. Every command or query goes to one claseConexion
 * instance through its NubeMy methods. Writes to sucursales are parameterized MySqlCommand objects
 * that also set suc_consecutivo to a number the caller supplies, while most reads are SELECT
 * strings built by concatenation. The LeerModoProtegido methods return rows whose consecutivo is
 * above a given value, so a caller can fetch rows stamped after a known point. Some methods return
 * SET statement text that computes the next id or consecutivo as MAX plus one, for callers to
 * place in a larger script.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Groups the branch-related database calls so callers can hold one object for branches, their
    /// sub-tables and branch prices; it keeps no state apart from the connection helper below.
    /// </summary>
    public class claseSucursalesaNubeMy
    {
        /// <summary>
        /// Each instance creates its own claseConexion, and every method in the class runs its SQL
        /// through it, so this field is the only route to the database here.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        /// <summary>
        /// Nothing needs preparing beyond the field initializer, so constructing the object is
        /// enough before any method is called.
        /// </summary>
        public claseSucursalesaNubeMy()
        {
        }

        // Sucursales =============================================
        public bool UpdateSucursal(long Consecutivo,
                                    int IdSucursal,
                                    string Nombre,
                                    string NombreInterno,
                                    string razonsocial,
                                    string rfc,
                                    string atravesadquiriente,
                                    string telefonos,
                                    string email,
                                    string callefiscal,
                                    string numextfiscal,
                                    string numintfiscal,
                                    string coloniafiscal,
                                    string localidadfiscal,
                                    string municipiofiscal,
                                    string estadofiscal,
                                    string paisfiscal,
                                    string cpfiscal,
                                    string referenciafiscal,
                                    string calleexpedicion,
                                    string numextexpedicion,
                                    string numintexpedicion,
                                    string coloniaexpedicion,
                                    string localidadexpedicion,
                                    string municipioexpedicion,
                                    string estadoexpedicion,
                                    string paisexpedicion,
                                    string cpexpedicion,
                                    string referenciaexpedicion,

                                    string servidorcorreo,
                                    string puertocorreo,
                                    string cuentacorreo,
                                    string passcorreo,
                                    int sslcorreo,
                                    int autenticacioncorreo,

                                    string servidorcorreocfd,
                                    string puertocorreocfd,
                                    string cuentacorreocfd,
                                    string passcorreocfd,
                                    int sslcorreocfd,
                                    int autenticacioncorreocfd,

                                    string servidorcorreocot,
                                    string puertocorreocot,
                                    string cuentacorreocot,
                                    string passcorreocot,
                                    int sslcorreocot,
                                    int autenticacioncorreocot,

                                    int idregimenfiscal,

                                    int idalmacencedis,
                                    int idalmacenprincipal,
                                    int idalmacenventas,
                                    int idalmacennofacturado,

                                    int IdEmpresa,

                                    int idpermisosict,
                                    string numeropermisosict,
                                    int Sunday,
                                    int Monday,
                                    int Tuesday,
                                    int Wednesday,
                                    int Thursday,
                                    int Friday,
                                    int Saturday)

        {
            // Rewrites every editable column of one branch in a single statement, including the
            // three mail account groups (general, cfdi and cot), warehouse ids, company, permit
            // data and seven weekday flags. suc_status and the two logo columns are left out, so
            // this update never changes them; those go through DeleteSucursal and the two
            // UpdateLogotipo methods.
            MySqlCommand iSQL = new MySqlCommand("UPDATE sucursales SET " +
                                        "suc_consecutivo = @suc_consecutivo, " +
                                        "suc_nombre = @suc_nombre, " +
                                        "suc_nombreinterno = @suc_nombreinterno, " +

                                        "suc_razonsocial = @suc_razonsocial, " +
                                        "suc_rfc = @suc_rfc, " +
                                        "suc_atravesadquiriente = @suc_atravesadquiriente, " +
                                        "suc_idfoliosfacturacion = @suc_idfoliosfacturacion, " +
                                        "suc_telefonos = @suc_telefonos, " +
                                        "suc_email = @suc_email, " +
                                        "suc_callefiscal = @suc_callefiscal, " +
                                        "suc_numextfiscal = @suc_numextfiscal, " +
                                        "suc_numintfiscal = @suc_numintfiscal, " +
                                        "suc_coloniafiscal = @suc_coloniafiscal, " +
                                        "suc_localidadfiscal = @suc_localidadfiscal, " +
                                        "suc_municipiofiscal = @suc_municipiofiscal, " +
                                        "suc_estadofiscal = @suc_estadofiscal, " +
                                        "suc_paisfiscal = @suc_paisfiscal, " +
                                        "suc_cpfiscal = @suc_cpfiscal, " +
                                        "suc_referenciafiscal = @suc_referenciafiscal, " +

                                        "suc_calleexpedicion = @suc_calleexpedicion, " +
                                        "suc_numextexpedicion = @suc_numextexpedicion, " +
                                        "suc_numintexpedicion = @suc_numintexpedicion, " +
                                        "suc_coloniaexpedicion = @suc_coloniaexpedicion, " +
                                        "suc_localidadexpedicion = @suc_localidadexpedicion, " +
                                        "suc_municipioexpedicion = @suc_municipioexpedicion, " +
                                        "suc_estadoexpedicion = @suc_estadoexpedicion, " +
                                        "suc_paisexpedicion = @suc_paisexpedicion, " +
                                        "suc_cpexpedicion = @suc_cpexpedicion, " +
                                        "suc_referenciaexpedicion = @suc_referenciaexpedicion, " +

                                        "suc_servidorcor = @suc_servidorcor, " +
                                        "suc_puertocor = @suc_puertocor, " +
                                        "suc_cuentacor = @suc_cuentacor, " +
                                        "suc_passcor = @suc_passcor, " +
                                        "suc_sslcor = @suc_sslcor, " +
                                        "suc_autenticacioncor = @suc_autenticacioncor, " +

                                        "suc_cfdi_servidorcor = @suc_cfdi_servidorcor, " +
                                        "suc_cfdi_puertocor = @suc_cfdi_puertocor, " +
                                        "suc_cfdi_cuentacor = @suc_cfdi_cuentacor, " +
                                        "suc_cfdi_passcor = @suc_cfdi_passcor, " +
                                        "suc_cfdi_sslcor = @suc_cfdi_sslcor, " +
                                        "suc_cfdi_autenticacioncor = @suc_cfdi_autenticacioncor, " +

                                        "suc_cot_servidorcor = @suc_cot_servidorcor, " +
                                        "suc_cot_puertocor = @suc_cot_puertocor, " +
                                        "suc_cot_cuentacor = @suc_cot_cuentacor, " +
                                        "suc_cot_passcor = @suc_cot_passcor, " +
                                        "suc_cot_sslcor = @suc_cot_sslcor, " +
                                        "suc_cot_autenticacioncor = @suc_cot_autenticacioncor, " +

                                        "suc_idregimenfiscal = @suc_idregimenfiscal, " +

                                        "suc_idalmacencedis = @suc_idalmacencedis, " +
                                        "suc_idalmacenprincipal = @suc_idalmacenprincipal, " +
                                        "suc_idalmacenventa = @suc_idalmacenventa, " +
                                        "suc_idalmacennofacturado = @suc_idalmacennofacturado, " +

                                        "suc_idempresa = @suc_idempresa, " +

                                        "suc_idpermisosict = @suc_idpermisosict, " +
                                        "suc_numeropermisosict = @suc_numeropermisosict, " +

                                        "suc_sunday = @suc_sunday, " +
                                        "suc_monday = @suc_monday, " +
                                        "suc_tuesday = @suc_tuesday, " +
                                        "suc_wednesday = @suc_wednesday, " +
                                        "suc_thursday = @suc_thursday, " +
                                        "suc_friday = @suc_friday, " +
                                        "suc_saturday = @suc_saturday " +

                                        "WHERE suc_id = @suc_id");

            // Values are matched to placeholders by name, so the order of these AddWithValue calls
            // need not follow the column order in the SQL text. Consecutivo becomes the row's new
            // suc_consecutivo, which is what the LeerModoProtegidoSucursal query later compares
            // against.
            iSQL.Parameters.AddWithValue("@suc_consecutivo", Consecutivo);
            // @suc_id only feeds the WHERE clause; if no row has this id the UPDATE affects
            // nothing, and what EjecutarComandoNubeMy returns in that case depends on that method.
            iSQL.Parameters.AddWithValue("@suc_id", IdSucursal);
            iSQL.Parameters.AddWithValue("@suc_nombre", Nombre);
            iSQL.Parameters.AddWithValue("@suc_nombreinterno", NombreInterno);

            iSQL.Parameters.AddWithValue("@suc_razonsocial", razonsocial);
            iSQL.Parameters.AddWithValue("@suc_rfc", rfc);
            iSQL.Parameters.AddWithValue("@suc_atravesadquiriente", atravesadquiriente);
            // suc_idfoliosfacturacion is written as the literal 0 on every call, since no method
            // parameter is bound to it.
            iSQL.Parameters.AddWithValue("@suc_idfoliosfacturacion", 0);
            iSQL.Parameters.AddWithValue("@suc_telefonos", telefonos);
            iSQL.Parameters.AddWithValue("@suc_email", email);
            iSQL.Parameters.AddWithValue("@suc_callefiscal", callefiscal);
            iSQL.Parameters.AddWithValue("@suc_numextfiscal", numextfiscal);
            iSQL.Parameters.AddWithValue("@suc_numintfiscal", numintfiscal);
            iSQL.Parameters.AddWithValue("@suc_coloniafiscal", coloniafiscal);
            iSQL.Parameters.AddWithValue("@suc_localidadfiscal", localidadfiscal);
            iSQL.Parameters.AddWithValue("@suc_municipiofiscal", municipiofiscal);
            iSQL.Parameters.AddWithValue("@suc_estadofiscal", estadofiscal);
            iSQL.Parameters.AddWithValue("@suc_paisfiscal", paisfiscal);
            iSQL.Parameters.AddWithValue("@suc_cpfiscal", cpfiscal);
            iSQL.Parameters.AddWithValue("@suc_referenciafiscal", referenciafiscal);

            iSQL.Parameters.AddWithValue("@suc_calleexpedicion", calleexpedicion);
            iSQL.Parameters.AddWithValue("@suc_numextexpedicion", numextexpedicion);
            iSQL.Parameters.AddWithValue("@suc_numintexpedicion", numintexpedicion);
            iSQL.Parameters.AddWithValue("@suc_coloniaexpedicion", coloniaexpedicion);
            iSQL.Parameters.AddWithValue("@suc_localidadexpedicion", localidadexpedicion);
            iSQL.Parameters.AddWithValue("@suc_municipioexpedicion", municipioexpedicion);
            iSQL.Parameters.AddWithValue("@suc_estadoexpedicion", estadoexpedicion);
            iSQL.Parameters.AddWithValue("@suc_paisexpedicion", paisexpedicion);
            iSQL.Parameters.AddWithValue("@suc_cpexpedicion", cpexpedicion);
            iSQL.Parameters.AddWithValue("@suc_referenciaexpedicion", referenciaexpedicion);

            // Each mail group stores server, port and account as strings and the SSL and
            // authentication switches as ints, exactly as the caller passes them.
            iSQL.Parameters.AddWithValue("@suc_servidorcor", servidorcorreo);
            iSQL.Parameters.AddWithValue("@suc_puertocor", puertocorreo);
            iSQL.Parameters.AddWithValue("@suc_cuentacor", cuentacorreo);
            iSQL.Parameters.AddWithValue("@suc_passcor", passcorreo);
            iSQL.Parameters.AddWithValue("@suc_sslcor", sslcorreo);
            iSQL.Parameters.AddWithValue("@suc_autenticacioncor", autenticacioncorreo);

            iSQL.Parameters.AddWithValue("@suc_cfdi_servidorcor", servidorcorreocfd);
            iSQL.Parameters.AddWithValue("@suc_cfdi_puertocor", puertocorreocfd);
            iSQL.Parameters.AddWithValue("@suc_cfdi_cuentacor", cuentacorreocfd);
            iSQL.Parameters.AddWithValue("@suc_cfdi_passcor", passcorreocfd);
            iSQL.Parameters.AddWithValue("@suc_cfdi_sslcor", sslcorreocfd);
            iSQL.Parameters.AddWithValue("@suc_cfdi_autenticacioncor", autenticacioncorreocfd);

            iSQL.Parameters.AddWithValue("@suc_cot_servidorcor", servidorcorreocot);
            iSQL.Parameters.AddWithValue("@suc_cot_puertocor", puertocorreocot);
            iSQL.Parameters.AddWithValue("@suc_cot_cuentacor", cuentacorreocot);
            iSQL.Parameters.AddWithValue("@suc_cot_passcor", passcorreocot);
            iSQL.Parameters.AddWithValue("@suc_cot_sslcor", sslcorreocot);
            iSQL.Parameters.AddWithValue("@suc_cot_autenticacioncor", autenticacioncorreocot);

            iSQL.Parameters.AddWithValue("@suc_idregimenfiscal", idregimenfiscal);

            iSQL.Parameters.AddWithValue("@suc_idalmacencedis", idalmacencedis);
            iSQL.Parameters.AddWithValue("@suc_idalmacenprincipal", idalmacenprincipal);
            // The parameter idalmacenventas is bound to the column suc_idalmacenventa, singular,
            // so a rename on either side must keep this pairing.
            iSQL.Parameters.AddWithValue("@suc_idalmacenventa", idalmacenventas);
            iSQL.Parameters.AddWithValue("@suc_idalmacennofacturado", idalmacennofacturado);

            iSQL.Parameters.AddWithValue("@suc_idempresa", IdEmpresa);

            iSQL.Parameters.AddWithValue("@suc_idpermisosict", idpermisosict);
            iSQL.Parameters.AddWithValue("@suc_numeropermisosict", numeropermisosict);

            // The weekday flags are plain ints copied into one column per day, Sunday through
            // Saturday.
            iSQL.Parameters.AddWithValue("@suc_sunday", Sunday);
            iSQL.Parameters.AddWithValue("@suc_monday", Monday);
            iSQL.Parameters.AddWithValue("@suc_tuesday", Tuesday);
            iSQL.Parameters.AddWithValue("@suc_wednesday", Wednesday);
            iSQL.Parameters.AddWithValue("@suc_thursday", Thursday);
            iSQL.Parameters.AddWithValue("@suc_friday", Friday);
            iSQL.Parameters.AddWithValue("@suc_saturday", Saturday);

            // The bool result of EjecutarComandoNubeMy is handed back unchanged, so callers learn
            // success only through that method's own rule.
            return ClassConexion.EjecutarComandoNubeMy(iSQL);
        }

        public bool UpdateLogotipo(long Consecutivo,
                                   int IdSucursal,
                                   byte[] Logotipo)
        {
            // Replaces only the branch logo and stamps the row with a new consecutivo, so a logo
            // change also makes the row come back from LeerModoProtegidoSucursal for any earlier
            // consecutivo value.
            MySqlCommand iSQL = new MySqlCommand("UPDATE sucursales SET " +
                                        "suc_consecutivo = @suc_consecutivo, " +
                                        "suc_logotipo = @suc_logotipo " +
                                        "WHERE suc_id = @suc_id");

            iSQL.Parameters.AddWithValue("@suc_consecutivo", Consecutivo);
            iSQL.Parameters.AddWithValue("@suc_id", IdSucursal);
            // The byte array goes through as a parameter value rather than inside the SQL text.
            iSQL.Parameters.AddWithValue("@suc_logotipo", Logotipo);
            return ClassConexion.EjecutarComandoNubeMy(iSQL);
        }

        public bool UpdateLogotipoTicket(long Consecutivo,
                                         int IdSucursal,
                                         byte[] LogotipoTicket)
        {
            // Works like UpdateLogotipo but writes suc_logotipoticket, a separate image column;
            // the two logos are stored and updated independently.
            MySqlCommand iSQL = new MySqlCommand("UPDATE sucursales SET " +
                                        "suc_consecutivo = @suc_consecutivo, " +
                                        "suc_logotipoticket = @suc_logotipoticket " +
                                        "WHERE suc_id = @suc_id");

            iSQL.Parameters.AddWithValue("@suc_consecutivo", Consecutivo);
            iSQL.Parameters.AddWithValue("@suc_id", IdSucursal);
            iSQL.Parameters.AddWithValue("@suc_logotipoticket", LogotipoTicket);
            return ClassConexion.EjecutarComandoNubeMy(iSQL);
        }

        /// <summary>
        /// Marks a branch as removed without deleting the row, by setting suc_status to 0 and
        /// stamping a new consecutivo.
        /// </summary>
        public bool DeleteSucursal(long Consecutivo,
                                   int IdSucursal)
        {
            // Because the row stays, LeerSucursal, LeerSucursalesTodas, ListaSucursalesTodas and
            // LeerSucursalesTodasTEMP still return it; only LeerSucursales, which filters on
            // status 1, stops listing it.
            MySqlCommand iSQL = new MySqlCommand("UPDATE sucursales SET " +
                                            "suc_consecutivo = @suc_consecutivo, " +
                                            "suc_status = 0 " +

                                            "WHERE suc_id = @suc_id");

            iSQL.Parameters.AddWithValue("@suc_consecutivo", Consecutivo);
            iSQL.Parameters.AddWithValue("@suc_id", IdSucursal);

            return ClassConexion.EjecutarComandoNubeMy(iSQL);
        }

        /// <summary>
        /// Computes the next branch consecutivo in C# from the current maximum in sucursales,
        /// covering active and inactive rows alike.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string sSQL = "SELECT ";
            sSQL += "MAX(suc_consecutivo) AS suc_consecutivo ";
            sSQL += "FROM sucursales ";
            // One is added to whatever LeerLongNubeMy reads; for example, a highest stored
            // consecutivo of 41 gives 42.
            return ClassConexion.LeerLongNubeMy(sSQL) + 1;
        }

        /// <summary>
        /// Returns SQL text, not a number: a SET statement that assigns the next branch consecutivo
        /// to the session variable named by the argument.
        /// </summary>
        public string SiguienteConsecutivo(string consecutivo)
        {
            // The argument is inserted verbatim, so it must be a valid MySQL variable such as
            // @cons, giving "SET @cons = (SELECT MAX(suc_consecutivo) + 1 FROM sucursales);" plus
            // a line break. Unlike the direccion, vehiculo and remolque versions there is no
            // IFNULL, so on an empty sucursales table MAX is NULL and the variable is set to NULL.
            return "SET " + consecutivo + " = (SELECT MAX(suc_consecutivo) + 1 FROM sucursales); " + Environment.NewLine;
        }

        /// <summary>
        /// Reads every column of one branch by id, with no status filter, so a branch marked
        /// removed is still returned.
        /// </summary>
        public DataTable LeerSucursal(int IdSucursal)
        {
            string sSQL = "SELECT * ";
            sSQL += "FROM sucursales ";
            // The int id is concatenated into the text, for example 7 gives WHERE suc_id = 7; an
            // unknown id yields a table with no rows.
            sSQL += "WHERE suc_id = " + IdSucursal;

            return ClassConexion.LeerTablaNubeMy(sSQL);
        }

        /// <summary>
        /// Lists only branches with suc_status = 1, sorted by name, so rows set to 0 by
        /// DeleteSucursal, or holding any other status value, are left out.
        /// </summary>
        public DataTable LeerSucursales()
        {
            string sSQL = "SELECT * ";
            sSQL += "FROM sucursales ";
            sSQL += "WHERE suc_status = 1 ";
            sSQL += "ORDER BY suc_nombre ASC";
            return ClassConexion.LeerTablaNubeMy(sSQL);
        }

        /// <summary>
        /// Lists every branch regardless of status, ordered by id rather than by name.
        /// </summary>
        public DataTable LeerSucursalesTodas()
        {
            string sSQL = "SELECT * ";
            sSQL += "FROM sucursales ";
            sSQL += " ORDER BY suc_id ASC ";
            return ClassConexion.LeerTablaNubeMy(sSQL);
        }

        /// <summary>
        /// Flattens LeerSucursalesTodas into a list of ids, so it includes inactive branches and
        /// keeps ascending id order.
        /// </summary>
        public System.Collections.Generic.List<int> ListaSucursalesTodas()
        {
            System.Collections.Generic.List<int> lSucursal = new System.Collections.Generic.List<int>();

            // A new query runs on every call; the list is not cached between calls.
            foreach (DataRow drRow in this.LeerSucursalesTodas().Rows)
            {
                // Convert.ToInt32 accepts whatever numeric type the provider returns for suc_id
                // and turns it into an int.
                int idsucursal = Convert.ToInt32(drRow["suc_id"]);
                lSucursal.Add(idsucursal);
            }

            return lSucursal;
        }

        /// <summary>
        /// Returns every branch row whose consecutivo is above the given value, so rows stamped by
        /// the updates above with a larger number come back.
        /// </summary>
        public DataTable LeerModoProtegidoSucursal(string Consecutivo)
        {
            long valorConsecutivo;
            // TryParse's result is ignored: if the text is null, empty or not a number,
            // valorConsecutivo stays 0, and the query then returns all rows with a consecutivo
            // above 0. For example, "abc" behaves like "0", while "120" returns rows stamped 121
            // and later.
            long.TryParse(Consecutivo, out valorConsecutivo);

            string sSQL = "SELECT * ";
            sSQL += "FROM sucursales ";
            // The value is a parsed long before concatenation, so only digits and an optional sign
            // reach the SQL text.
            sSQL += "WHERE suc_consecutivo > " + valorConsecutivo;
            return ClassConexion.LeerTablaNubeMy(sSQL);
        }

        // Sucursales Direcciones =================================
        public string LeerSiguienteIdDireccionStr(string nombrevar)
        {
            // Builds a SET statement for the next address id across the whole
            // sucursalesdirecciones table, not per branch. IFNULL turns the MAX of an empty table
            // into 0, so the first id is 1; with highest id 15 the variable gets 16.
            return "SET " + nombrevar + " = (SELECT IFNULL(MAX(sucd_iddireccion), 0) + 1 FROM sucursalesdirecciones); " + Environment.NewLine;
        }

        /// <summary>
        /// Returns the next sucd_idubicacion for one branch, counted only among that branch's
        /// addresses. For example, if branch 3 has ubicaciones 1, 2 and 5 the result is 6, and a
        /// branch with no addresses gets 1 because of IFNULL.
        /// </summary>
        public int LeerSiguienteIdUbicacion(int idsucursal)
        {
            string sSQL = "SELECT ";
            sSQL += "IFNULL(MAX(sucd_idubicacion), 0) + 1 AS sucd_idubicacion ";
            sSQL += "FROM sucursalesdirecciones ";
            // The filter makes location numbers independent per branch, so two branches can both
            // hold ubicacion 1.
            sSQL += "WHERE sucd_idsucursal = " + idsucursal;
            return ClassConexion.LeerIntNubeMy(sSQL);
        }

        /// <summary>
        /// Same per-branch rule as the int overload, but returned as a SET statement for the named
        /// session variable instead of being run here.
        /// </summary>
        public string LeerSiguienteIdUbicacion(string nombrevar, int idsucursal)
        {
            // The variable name is inserted verbatim and the branch id is concatenated as a
            // number, so the subquery reads that branch's rows when the script runs, not when this
            // string is built.
            return "SET " + nombrevar + " = (SELECT IFNULL(MAX(sucd_idubicacion), 0) + 1 FROM sucursalesdirecciones WHERE sucd_idsucursal = " + idsucursal + "); " + Environment.NewLine;
        }

        public string SiguienteConsecutivoDireccion(string consecutivo)
        {
            // Next address consecutivo across the whole table, with IFNULL so an empty table
            // yields 1 instead of NULL.
            return "SET " + consecutivo + " = (SELECT IFNULL(MAX(sucd_consecutivo), 0) + 1 FROM sucursalesdirecciones); " + Environment.NewLine;
        }

        /// <summary>
        /// Same pattern as LeerModoProtegidoSucursal, applied to sucursalesdirecciones and
        /// sucd_consecutivo.
        /// </summary>
        public DataTable LeerModoProtegidoDireccion(string consecutivo)
        {
            long valorConsecutivo;
            // Text that does not parse leaves the value at 0, so every address with a positive
            // consecutivo is returned.
            long.TryParse(consecutivo, out valorConsecutivo);

            string sSQL = "SELECT * ";
            sSQL += "FROM sucursalesdirecciones ";
            sSQL += "WHERE sucd_consecutivo > " + valorConsecutivo;
            return ClassConexion.LeerTablaNubeMy(sSQL);
        }
        
        // Sucursales Vehiculos ===================================
        public string LeerSiguienteIdVehiculo(string nombrevar)
        {
            // SET statement for the next vehicle id across all of sucursalesvehiculos, not per
            // branch; an empty table gives 1, and highest id 8 gives 9.
            return "SET " + nombrevar + " = (SELECT IFNULL(MAX(sucv_idvehiculo), 0) + 1 FROM sucursalesvehiculos); " + Environment.NewLine;
        }

        public string SiguienteConsecutivoVehiculo(string consecutivo)
        {
            // Next vehicle consecutivo, table-wide and starting at 1 on an empty table through
            // IFNULL.
            return "SET " + consecutivo + " = (SELECT IFNULL(MAX(sucv_consecutivo), 0) + 1 FROM sucursalesvehiculos); " + Environment.NewLine;
        }

        /// <summary>
        /// Returns vehicle rows with sucv_consecutivo above the parsed value, using the same
        /// TryParse fallback to 0 as the address and branch versions.
        /// </summary>
        public DataTable LeerModoProtegidoVehiculo(string consecutivo)
        {
            long valorConsecutivo;
            long.TryParse(consecutivo, out valorConsecutivo);

            string sSQL = "SELECT * ";
            sSQL += "FROM sucursalesvehiculos ";
            sSQL += "WHERE sucv_consecutivo > " + valorConsecutivo;
            return ClassConexion.LeerTablaNubeMy(sSQL);
        }

        // Sucursales Remolques ===================================
        public string LeerSiguienteIdRemolque(string nombrevar)
        {
            // SET statement for the next trailer id across all of sucursalesremolques; as with
            // vehicles, the numbering is table-wide and an empty table gives 1.
            return "SET " + nombrevar + " = (SELECT IFNULL(MAX(sucr_idremolque), 0) + 1 FROM sucursalesremolques); " + Environment.NewLine;
        }

        public string SiguienteConsecutivoRemolque(string consecutivo)
        {
            // Next trailer consecutivo, built on the same IFNULL(MAX)+1 pattern as the address and
            // vehicle variants.
            return "SET " + consecutivo + " = (SELECT IFNULL(MAX(sucr_consecutivo), 0) + 1 FROM sucursalesremolques); " + Environment.NewLine;
        }

        /// <summary>
        /// Returns trailer rows with sucr_consecutivo above the parsed value; input that does not
        /// parse acts as 0.
        /// </summary>
        public DataTable LeerModoProtegidoRemolque(string consecutivo)
        {
            long valorConsecutivo;
            long.TryParse(consecutivo, out valorConsecutivo);

            string sSQL = "SELECT * ";
            sSQL += "FROM sucursalesremolques ";
            sSQL += "WHERE sucr_consecutivo > " + valorConsecutivo;
            return ClassConexion.LeerTablaNubeMy(sSQL);
        }

        // Precios de articulos por Sucursal / Horario =================================
        public bool InsertPrecioArticulos(int IdArticulo,
                                         int IdSucursal,
                                         int IdHorario,
                                         int Marcado,
                                         int ActivoVenta,
                                         string TipoCambio,
                                         string CostoPresentacion,
                                         string CostoUnidad,
                                         string CostoPresentacionm1,
                                         string CostoUnidadm1,
                                         string Margen,
                                         string Precio,
                                         string Preciom1,
                                         string Descuento,
                                         string precionuevo,
                                         string precionuevom1,
                                         decimal entradas,
                                         decimal salidas,
                                         DateTime ultimaventa,
                                         DateTime ultimacompra,
                                         int idcliente,
                                         int idproveedor,
                                         int venderenm2,
                                         string porcientoespecial,
                                         string factor1,
                                         string factor2,
                                         string factor3,
                                         string factor4)
        {
            // Adds one price row keyed by article, branch and schedule. MySQL accepts INSERT
            // without INTO, so this text is valid as written. The insert only adds rows; whether a
            // second insert for the same key is refused depends on the table's keys, which this
            // code does not check.
            MySqlCommand iSQL = new MySqlCommand("INSERT sucursalespreciosarticulos " +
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

                                                "(@spre_idarticulo, " +
                                                "@spre_idsucursal, " + 
                                                "@spre_idhorario, " + 
                                                "@spre_marcado, " + 
                                                "@spre_activoventa, " +
                                                "@spre_tipocambio, " + 
                                                "@spre_costopresentacion, " + 
                                                "@spre_costounidad, " + 
                                                "@spre_costopresentacionm1, " + 
                                                "@spre_costounidadm1, " +
                                                "@spre_margen, " + 
                                                "@spre_precio, " + 
                                                "@spre_preciom1, " + 
                                                "@spre_descuento, " + 
                                                "@spre_precionuevo, " +
                                                "@spre_precionuevom1, " +  
                                                "@spre_entradas, " + 
                                                "@spre_salidas, " +
                                                "@spre_ultimaventa, " +
                                                "@spre_ultimacompra, " +
                                                "@spre_idcliente, " +
                                                "@spre_idproveedor, " +
                                                "@spre_venderenm2, " +
                                                "@spre_porcientoespecial, " +
                                                "@spre_factor1, " +
                                                "@spre_factor2, " +
                                                "@spre_factor3, " +
                                                "@spre_factor4) ");

            // The three ids bound first are the key that LeerPrecioArticuloArt(int, int, int),
            // LeerUltimaVenta and LeerUltimaCompra later filter on.
            iSQL.Parameters.AddWithValue("@spre_idarticulo", IdArticulo);
            iSQL.Parameters.AddWithValue("@spre_idsucursal", IdSucursal);
            iSQL.Parameters.AddWithValue("@spre_idhorario", IdHorario);
            iSQL.Parameters.AddWithValue("@spre_marcado", Marcado);
            iSQL.Parameters.AddWithValue("@spre_activoventa", ActivoVenta);
            // Exchange rate, costs, margin, prices, discount and the four factors arrive as
            // strings and are bound as string parameters, so any conversion to the column type
            // happens in the database, not here.
            iSQL.Parameters.AddWithValue("@spre_tipocambio", TipoCambio);
            iSQL.Parameters.AddWithValue("@spre_costopresentacion", CostoPresentacion);
            iSQL.Parameters.AddWithValue("@spre_costounidad", CostoUnidad);
            iSQL.Parameters.AddWithValue("@spre_costopresentacionm1", CostoPresentacionm1);
            iSQL.Parameters.AddWithValue("@spre_costounidadm1", CostoUnidadm1);
            iSQL.Parameters.AddWithValue("@spre_margen", Margen);
            iSQL.Parameters.AddWithValue("@spre_precio", Precio);
            iSQL.Parameters.AddWithValue("@spre_preciom1", Preciom1);
            iSQL.Parameters.AddWithValue("@spre_descuento", Descuento);
            iSQL.Parameters.AddWithValue("@spre_precionuevo", precionuevo);
            iSQL.Parameters.AddWithValue("@spre_precionuevom1", precionuevom1);
            // entradas and salidas are decimals, so they are bound with a numeric type, unlike the
            // string price fields above.
            iSQL.Parameters.AddWithValue("@spre_entradas", entradas);
            iSQL.Parameters.AddWithValue("@spre_salidas", salidas);
            // The dates of last sale and last purchase are bound as DateTime values, paired with
            // idcliente and idproveedor, which the two LeerUltima queries join on.
            iSQL.Parameters.AddWithValue("@spre_ultimaventa", ultimaventa);
            iSQL.Parameters.AddWithValue("@spre_ultimacompra", ultimacompra);
            iSQL.Parameters.AddWithValue("@spre_idcliente", idcliente);
            iSQL.Parameters.AddWithValue("@spre_idproveedor", idproveedor);
            iSQL.Parameters.AddWithValue("@spre_venderenm2", venderenm2);
            iSQL.Parameters.AddWithValue("@spre_porcientoespecial", porcientoespecial);
            iSQL.Parameters.AddWithValue("@spre_factor1", factor1);
            iSQL.Parameters.AddWithValue("@spre_factor2", factor2);
            iSQL.Parameters.AddWithValue("@spre_factor3", factor3);
            iSQL.Parameters.AddWithValue("@spre_factor4", factor4);

            // Returns EjecutarComandoNubeMy's bool for the insert.
            return ClassConexion.EjecutarComandoNubeMy(iSQL);
        }
        
        /// <summary>
        /// Removes every price row of one branch, across all articles and schedules. Unlike
        /// DeleteSucursal this is a real DELETE, so the rows cannot be read back afterwards.
        /// </summary>
        public bool DeletePrecioArticulosSuc(int idsucursal)
        {
            // Only the branch id limits the delete; a branch with no price rows simply affects
            // nothing.
            MySqlCommand iSQL = new MySqlCommand("DELETE FROM sucursalespreciosarticulos " +
                                            "WHERE spre_idsucursal = @spre_idsucursal");

            iSQL.Parameters.AddWithValue("@spre_idsucursal", idsucursal);
            
            return ClassConexion.EjecutarComandoNubeMy(iSQL);
        }

        /// <summary>
        /// Reads the whole price table, sorted by branch, then article, then schedule, so all rows
        /// of one branch come together and each article's schedules are adjacent.
        /// </summary>
        public DataTable LeerPreciosArticulos()
        {
            string sSQL = "SELECT * ";
            sSQL += "FROM sucursalespreciosarticulos ";
            sSQL += "ORDER BY ";
            sSQL += "spre_idsucursal ASC, ";
            sSQL += "spre_idarticulo ASC, ";
            sSQL += "spre_idhorario ASC;";
            return ClassConexion.LeerTablaNubeMy(sSQL);
        }

        /// <summary>
        /// Returns every price row of one article, across all branches and schedules, in no stated
        /// order.
        /// </summary>
        public DataTable LeerPrecioArticuloArt(int idarticulo)
        {
            string sSQL = "SELECT * ";
            sSQL += "FROM sucursalespreciosarticulos ";
            sSQL += "WHERE spre_idarticulo = " + idarticulo;
            return ClassConexion.LeerTablaNubeMy(sSQL);
        }

        /// <summary>
        /// Returns a single price as a decimal for one article, branch and schedule; the value
        /// comes from LeerDecimalNubeMy, so what a missing row yields depends on that method.
        /// </summary>
        public decimal LeerPrecioArticuloArt(int idarticulo, int idsucursal, int idhorario)
        {
            string sSQL = "SELECT ";
            sSQL += "spre_precio ";
            sSQL += "FROM sucursalespreciosarticulos ";
            sSQL += "WHERE spre_idarticulo = " + idarticulo;
            sSQL += " AND spre_idsucursal = " + idsucursal;
            sSQL += " AND spre_idhorario = " + idhorario;
            // Only the spre_precio column is selected, so preciom1, precionuevo and the other
            // price fields need the table overloads.
            return ClassConexion.LeerDecimalNubeMy(sSQL);
        }

        /// <summary>
        /// Returns all price rows of one branch, every article and schedule, unsorted.
        /// </summary>
        public DataTable LeerPrecioArticuloSuc(int IdSucursal)
        {
            string sSQL = "SELECT * ";
            sSQL += "FROM sucursalespreciosarticulos ";
            sSQL += "WHERE spre_idsucursal = " + IdSucursal;
            return ClassConexion.LeerTablaNubeMy(sSQL);
        }

        /// <summary>
        /// Returns the last sale date and customer for one article, branch and schedule, with the
        /// customer name taken from clientes.
        /// </summary>
        public DataTable LeerUltimaVenta(int idarticulo,
                                         int idsucursal,
                                         int idhorario)
        {
            string sSQL = "SELECT ";
            sSQL += "spre_ultimaventa, ";
            sSQL += "spre_idcliente, ";
            sSQL += "cli_nombre ";
            sSQL += "FROM sucursalespreciosarticulos ";
            // Because this is an INNER JOIN, a price row whose spre_idcliente matches no cli_id
            // drops out, so the table can be empty even when the price row exists.
            sSQL += "INNER JOIN clientes ";
            sSQL += "ON spre_idcliente = cli_id ";
            sSQL += "WHERE spre_idarticulo = " + idarticulo;
            sSQL += " AND spre_idsucursal = " + idsucursal;
            sSQL += " AND spre_idhorario = " + idhorario;
            return ClassConexion.LeerTablaNubeMy(sSQL);
        }

        /// <summary>
        /// Same shape as LeerUltimaVenta for the purchase side: the last purchase date, supplier id
        /// and supplier name.
        /// </summary>
        public DataTable LeerUltimaCompra(int idarticulo,
                                         int idsucursal,
                                         int idhorario)
        {
            string sSQL = "SELECT ";
            sSQL += "spre_ultimacompra, ";
            sSQL += "spre_idproveedor, ";
            sSQL += "prov_nombre ";
            sSQL += "FROM sucursalespreciosarticulos ";
            // INNER JOIN again: price rows whose spre_idproveedor matches no prov_id are not
            // returned.
            sSQL += "INNER JOIN proveedores ";
            sSQL += "ON spre_idproveedor = prov_id ";
            sSQL += "WHERE spre_idarticulo = " + idarticulo;
            sSQL += " AND spre_idsucursal = " + idsucursal;
            sSQL += " AND spre_idhorario = " + idhorario;
            return ClassConexion.LeerTablaNubeMy(sSQL);
        }

        /// <summary>
        /// Returns only the suc_id column for every branch, active or not, in ascending id order,
        /// the same rows LeerSucursalesTodas yields without the other columns.
        /// </summary>
        public DataTable LeerSucursalesTodasTEMP()
        {
            string sSQL = "SELECT ";
            sSQL += "suc_id ";
            sSQL += "FROM sucursales ";
            sSQL += "ORDER BY suc_id ASC";
            return ClassConexion.LeerTablaNubeMy(sSQL);
        }

    }
}
