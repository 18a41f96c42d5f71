/*
 * Builds and runs SQL against the cloud database for branches (sucursales), their addresses,
 * vehicles and trailers, and per-branch article prices. Writes use parameterized SqlCommand
 * objects that are passed to the shared claseConexion field's EjecutarComandoNube, and its bool is
 * returned. Reads build a SELECT string and return a DataTable or a scalar from LeerTablaNube,
 * LeerLongNube, LeerIntNube or LeerDecimalNube. Every write to a sucursales row stamps
 * suc_consecutivo with a value the caller supplies, and the LeerModoProtegido readers return only
 * rows stamped above a given mark. A stamp at or below a reader's mark never reaches that reader.
 * Several methods return T-SQL SET text instead of running anything, and that text is meant to be
 * placed in a larger batch that declares the named variable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalviVan
{
    public class claseSucursalesaNube
    {
        /// <summary>
        /// A single connection helper is shared by every method of the instance. All reads and
        /// writes go through its Nube methods, so the target database is whatever that helper
        /// connects to.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        //*************************************************************************************************
        //      PROCEDIMIENTOS DE LA TABLA sucursales
        //*************************************************************************************************

        /// <summary>
        /// Metodo para actualizar un registro de Sucursal, en caso de error la funcion regresa false.
        /// </summary>
        public bool UpdateSucursal(long Consecutivo, int IdSucursal, string Nombre, string NombreInterno, string razonsocial, string rfc, string atravesadquiriente, string telefonos, string email, string callefiscal, string numextfiscal, string numintfiscal, string coloniafiscal, string localidadfiscal, string municipiofiscal, string estadofiscal, string paisfiscal, string cpfiscal, string referenciafiscal, string calleexpedicion, string numextexpedicion, string numintexpedicion, string coloniaexpedicion, string localidadexpedicion, string municipioexpedicion, string estadoexpedicion, string paisexpedicion, string cpexpedicion, string referenciaexpedicion, string servidorcorreo, string puertocorreo, string cuentacorreo, string passcorreo, int sslcorreo, int autenticacioncorreo, string servidorcorreocfd, string puertocorreocfd, string cuentacorreocfd, string passcorreocfd, int sslcorreocfd, int autenticacioncorreocfd, string servidorcorreocot, string puertocorreocot, string cuentacorreocot, string passcorreocot, int sslcorreocot, int autenticacioncorreocot, int idregimenfiscal, int idalmacencedis, int idalmacenprincipal, int idalmacenventas, int idalmacennofacturado, int IdEmpresa, int idpermisosict, string numeropermisosict, int Sunday, int Monday, int Tuesday, int Wednesday, int Thursday, int Friday, int Saturday)
        {
            //ESTE CODIGO ACTUALIZA UN REGISTRO A LA TABLA SUCURSALES.

            SqlCommand cmdUpdate = new SqlCommand(
                     "UPDATE sucursales SET " + 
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
            // SqlClient matches parameters by name, not by position, so the order of these
            // AddWithValue calls does not matter and @suc_id can appear second. Each placeholder
            // in the SET list needs a matching parameter, or SQL Server rejects the statement
            // because a scalar variable is not declared. The stamp should be higher than any
            // reader's last mark so that LeerModoProtegidoSucursal picks up the change. For
            // example, with MAX 41 in the table, SiguienteConsecutivo gives 42.
            cmdUpdate.Parameters.AddWithValue("@suc_consecutivo", Consecutivo);
            cmdUpdate.Parameters.AddWithValue("@suc_id", IdSucursal);
            cmdUpdate.Parameters.AddWithValue("@suc_nombre", Nombre);
            cmdUpdate.Parameters.AddWithValue("@suc_nombreinterno", NombreInterno);
            cmdUpdate.Parameters.AddWithValue("@suc_razonsocial", razonsocial);
            cmdUpdate.Parameters.AddWithValue("@suc_rfc", rfc);
            cmdUpdate.Parameters.AddWithValue("@suc_atravesadquiriente", atravesadquiriente);
            // The billing-folio column is written as 0 on every call, since no argument feeds it,
            // so this update replaces whatever value the row held there.
            cmdUpdate.Parameters.AddWithValue("@suc_idfoliosfacturacion", 0);
            cmdUpdate.Parameters.AddWithValue("@suc_telefonos", telefonos);
            cmdUpdate.Parameters.AddWithValue("@suc_email", email);
            cmdUpdate.Parameters.AddWithValue("@suc_callefiscal", callefiscal);
            cmdUpdate.Parameters.AddWithValue("@suc_numextfiscal", numextfiscal);
            cmdUpdate.Parameters.AddWithValue("@suc_numintfiscal", numintfiscal);
            cmdUpdate.Parameters.AddWithValue("@suc_coloniafiscal", coloniafiscal);
            cmdUpdate.Parameters.AddWithValue("@suc_localidadfiscal", localidadfiscal);
            cmdUpdate.Parameters.AddWithValue("@suc_municipiofiscal", municipiofiscal);
            cmdUpdate.Parameters.AddWithValue("@suc_estadofiscal", estadofiscal);
            cmdUpdate.Parameters.AddWithValue("@suc_paisfiscal", paisfiscal);
            cmdUpdate.Parameters.AddWithValue("@suc_cpfiscal", cpfiscal);
            cmdUpdate.Parameters.AddWithValue("@suc_referenciafiscal", referenciafiscal);
            cmdUpdate.Parameters.AddWithValue("@suc_calleexpedicion", calleexpedicion);
            cmdUpdate.Parameters.AddWithValue("@suc_numextexpedicion", numextexpedicion);
            cmdUpdate.Parameters.AddWithValue("@suc_numintexpedicion", numintexpedicion);
            cmdUpdate.Parameters.AddWithValue("@suc_coloniaexpedicion", coloniaexpedicion);
            cmdUpdate.Parameters.AddWithValue("@suc_localidadexpedicion", localidadexpedicion);
            cmdUpdate.Parameters.AddWithValue("@suc_municipioexpedicion", municipioexpedicion);
            cmdUpdate.Parameters.AddWithValue("@suc_estadoexpedicion", estadoexpedicion);
            cmdUpdate.Parameters.AddWithValue("@suc_paisexpedicion", paisexpedicion);
            cmdUpdate.Parameters.AddWithValue("@suc_cpexpedicion", cpexpedicion);
            cmdUpdate.Parameters.AddWithValue("@suc_referenciaexpedicion", referenciaexpedicion);
            // There are three mail setups: general, CFDI (the arguments ending in cfd) and the cot
            // set. Each takes a server, port, account, password, SSL flag and authentication flag.
            // The port is sent as text, while the SSL and authentication flags are sent as ints.
            cmdUpdate.Parameters.AddWithValue("@suc_servidorcor", servidorcorreo);
            cmdUpdate.Parameters.AddWithValue("@suc_puertocor", puertocorreo);
            cmdUpdate.Parameters.AddWithValue("@suc_cuentacor", cuentacorreo);
            cmdUpdate.Parameters.AddWithValue("@suc_passcor", passcorreo);
            cmdUpdate.Parameters.AddWithValue("@suc_sslcor", sslcorreo);
            cmdUpdate.Parameters.AddWithValue("@suc_autenticacioncor", autenticacioncorreo);
            cmdUpdate.Parameters.AddWithValue("@suc_cfdi_servidorcor", servidorcorreocfd);
            cmdUpdate.Parameters.AddWithValue("@suc_cfdi_puertocor", puertocorreocfd);
            cmdUpdate.Parameters.AddWithValue("@suc_cfdi_cuentacor", cuentacorreocfd);
            cmdUpdate.Parameters.AddWithValue("@suc_cfdi_passcor", passcorreocfd);
            cmdUpdate.Parameters.AddWithValue("@suc_cfdi_sslcor", sslcorreocfd);
            cmdUpdate.Parameters.AddWithValue("@suc_cfdi_autenticacioncor", autenticacioncorreocfd);
            cmdUpdate.Parameters.AddWithValue("@suc_cot_servidorcor", servidorcorreocot);
            cmdUpdate.Parameters.AddWithValue("@suc_cot_puertocor", puertocorreocot);
            cmdUpdate.Parameters.AddWithValue("@suc_cot_cuentacor", cuentacorreocot);
            cmdUpdate.Parameters.AddWithValue("@suc_cot_passcor", passcorreocot);
            cmdUpdate.Parameters.AddWithValue("@suc_cot_sslcor", sslcorreocot);
            cmdUpdate.Parameters.AddWithValue("@suc_cot_autenticacioncor", autenticacioncorreocot);
            cmdUpdate.Parameters.AddWithValue("@suc_idregimenfiscal", idregimenfiscal);
            cmdUpdate.Parameters.AddWithValue("@suc_idalmacencedis", idalmacencedis);
            cmdUpdate.Parameters.AddWithValue("@suc_idalmacenprincipal", idalmacenprincipal);
            // The argument idalmacenventas feeds the column suc_idalmacenventa (singular), so
            // renaming either side means keeping this pairing in step.
            cmdUpdate.Parameters.AddWithValue("@suc_idalmacenventa", idalmacenventas);
            cmdUpdate.Parameters.AddWithValue("@suc_idalmacennofacturado", idalmacennofacturado);
            cmdUpdate.Parameters.AddWithValue("@suc_idempresa", IdEmpresa);
            cmdUpdate.Parameters.AddWithValue("@suc_idpermisosict", idpermisosict);
            cmdUpdate.Parameters.AddWithValue("@suc_numeropermisosict", numeropermisosict);
            // Each weekday is stored as its own int column, in the same Sunday-to-Saturday order
            // as the method arguments.
            cmdUpdate.Parameters.AddWithValue("@suc_sunday", Sunday);
            cmdUpdate.Parameters.AddWithValue("@suc_monday", Monday);
            cmdUpdate.Parameters.AddWithValue("@suc_tuesday", Tuesday);
            cmdUpdate.Parameters.AddWithValue("@suc_wednesday", Wednesday);
            cmdUpdate.Parameters.AddWithValue("@suc_thursday", Thursday);
            cmdUpdate.Parameters.AddWithValue("@suc_friday", Friday);
            cmdUpdate.Parameters.AddWithValue("@suc_saturday", Saturday);
            // The command is built without a connection. EjecutarComandoNube runs it, and its bool
            // is returned unchanged, which the summary says is false on error.
            return ClassConexion.EjecutarComandoNube(cmdUpdate);
        }
        /// <summary>
        /// Metodo para actualizar el logotipo, en caso de error la funcion regresa false.
        /// </summary>
        public bool UpdateLogotipo(long Consecutivo, int IdSucursal, byte[] Logotipo)
        {
            //ESTE CODIGO ACTUALIZA EL LOGOTIPO DE SUCURSAL

            SqlCommand cmdUpdate = new SqlCommand(
                     "UPDATE sucursales SET " + 
                     "suc_consecutivo = @suc_consecutivo, " + 
                     "suc_logotipo = @suc_logotipo " + 
                     "WHERE suc_id = @suc_id");
            // Only the logo column and the stamp change. Because the stamp is updated together
            // with the logo, a logo change by itself still makes the row newer for
            // LeerModoProtegidoSucursal readers. The byte array is sent as a binary parameter.
            cmdUpdate.Parameters.AddWithValue("@suc_consecutivo", Consecutivo);
            cmdUpdate.Parameters.AddWithValue("@suc_id", IdSucursal);
            cmdUpdate.Parameters.AddWithValue("@suc_logotipo", Logotipo);
            return ClassConexion.EjecutarComandoNube(cmdUpdate);
        }
        /// <summary>
        /// Función para actualizar el logotipo del tikcet del punto de venta.
        /// </summary>
        public bool UpdateLogotipoTicket(long Consecutivo, int IdSucursal, byte[] LogotipoTicket)
        {
            SqlCommand cmdUpdate = new SqlCommand(
                     "UPDATE sucursales SET " +
                     "suc_consecutivo = @suc_consecutivo, " +
                     "suc_logotipoticket = @suc_logotipoticket " +
                     "WHERE suc_id = @suc_id");

            // Follows the same pattern as UpdateLogotipo but writes the ticket-logo column.
            // Because the stamp is refreshed here too, a ticket-logo change on its own also counts
            // as a change for protected-mode readers.
            cmdUpdate.Parameters.AddWithValue("@suc_consecutivo", Consecutivo);
            cmdUpdate.Parameters.AddWithValue("@suc_id", IdSucursal);
            cmdUpdate.Parameters.AddWithValue("@suc_logotipoticket", LogotipoTicket);
            return ClassConexion.EjecutarComandoNube(cmdUpdate);
        }
        /// <summary>
        /// Método para eliminar un registro de Sucursal, en caso de error la función regresa false.
        /// </summary>
        public bool DeleteSucursal(long Consecutivo, int IdSucursal)
        {
            // This is a soft delete: the row stays in sucursales with suc_status set to 0.
            // LeerSucursales, which keeps status 1 only, stops listing it, while LeerSucursal,
            // LeerSucursalesTodas, ListaSucursalesTodas and LeerSucursalesTodasTEMP still return
            // it. Updating the stamp lets the removal reach LeerModoProtegidoSucursal readers like
            // any other change.
            SqlCommand cmdUpdate = new SqlCommand(
                    "UPDATE sucursales SET " +
                    "suc_consecutivo = @suc_consecutivo, " +
                    "suc_status = 0 " +
                    "WHERE suc_id = @suc_id");
            cmdUpdate.Parameters.AddWithValue("@suc_consecutivo", Consecutivo);
            cmdUpdate.Parameters.AddWithValue("@suc_id", IdSucursal);
            
            return ClassConexion.EjecutarComandoNube(cmdUpdate);
        }
        /// <summary>
        /// Metodo par devolver el siguiente Consecutivo para la tabla sucursales
        /// </summary>
        public long SiguienteConsecutivo()
        {
            // Reads the highest stamp in the whole table and adds one in C#. For example, a MAX of
            // 41 gives 42. The table is not filtered by status, so soft-deleted rows count as
            // well.
            string sentencia = "SELECT ";
            sentencia = sentencia + "MAX(suc_consecutivo) AS suc_consecutivo ";
            sentencia = sentencia + "FROM sucursales ";
            // Unlike the string overload, this query applies no ISNULL, so how an empty table (MAX
            // returns NULL) becomes a long depends on LeerLongNube.
            long siguiente = 1 + ClassConexion.LeerLongNube(sentencia);
            return siguiente;
        }
        /// <summary>
        /// Metodo para obtener el siguiente consecutivo para INSERT masivo
        /// </summary>
        public string SiguienteConsecutivo(string consecutivo)
        {
            // Returns T-SQL text rather than a number, and the argument is the name of a variable.
            // For example, "@c" gives "SET @c = (SELECT ISNULL(MAX(suc_consecutivo), 0) + 1 FROM
            // sucursales); " plus a newline. The variable must be declared earlier in the same
            // batch. The subquery runs when the batch executes, so a SET placed after an INSERT in
            // that batch already sees the new row. ISNULL makes an empty table start at 1.
            return "SET " + consecutivo + " = (SELECT ISNULL(MAX(suc_consecutivo), 0) + 1 FROM sucursales); " + Environment.NewLine;
        }
        /// <summary>
        /// Metodo que lee una tabla con la información de registros de Sucursal.
        /// </summary>
        public DataTable LeerSucursal(int IdSucursal)
        {
            string sentencia = "SELECT * ";
            sentencia = sentencia + "FROM sucursales ";
            // No suc_status filter is applied, so a branch soft-deleted by DeleteSucursal is still
            // returned here with all its columns.
            sentencia = sentencia + "WHERE suc_id = " + IdSucursal.ToString() + "";
            DataTable tabla = ClassConexion.LeerTablaNube(sentencia);
            return tabla;
        }
        /// <summary>
        /// Metodo que lee una tabla de registros de Sucursal activos, ordenados por nombre.
        /// </summary>
        public DataTable LeerSucursales()
        {
            string sentencia = "SELECT * ";
            sentencia = sentencia + "FROM sucursales ";
            // Only rows with suc_status exactly 1 are kept. Rows set to 0 by DeleteSucursal, or
            // any other status value, are left out, and the rest are sorted by name.
            sentencia = sentencia + "WHERE suc_status = 1 ";
            sentencia = sentencia + "ORDER BY suc_nombre ASC";
            DataTable tabla = ClassConexion.LeerTablaNube(sentencia);
            return tabla;
        }
        /// <summary>
        /// Lee la tabla de sucrsales y la devuelve completa para la actualizacion en modo protegido
        /// </summary>
        public DataTable LeerSucursalesTodas()
        {
            string sentencia = "SELECT * ";
            sentencia = sentencia + "FROM sucursales ";
            // No status filter is applied, so active and soft-deleted branches both come back.
            // They are ordered by id, and ListaSucursalesTodas relies on that order.
            sentencia = sentencia + " ORDER BY suc_id ASC ";
            DataTable tabla = ClassConexion.LeerTablaNube(sentencia);
            return tabla;
        }
        /// <summary>
        /// Regresa una lista con todos los Ids de las sucursales de todas las empresas.
        /// </summary>
        public List<int> ListaSucursalesTodas()
        {
            List<int> lista = new List<int>();

            // Because the list is built from LeerSucursalesTodas, the ids come out in ascending
            // suc_id order and include inactive branches. For example, branches 1, 2 (status 0)
            // and 4 give [1, 2, 4].
            DataTable tablausuarios =  LeerSucursalesTodas();
            foreach (DataRow drowtablausuario in tablausuarios.Rows)
            {
                // Convert.ToInt32 accepts whatever numeric type the column arrives as and turns it
                // into an int.
                int idsucursal = Convert.ToInt32(drowtablausuario["suc_id"]);
                lista.Add(idsucursal);
            }
            return lista;
        }
        /// <summary>
        /// Metodo que lee una tabla con la información de registros de Sucursal Por consecutivo.
        /// </summary>
        public DataTable LeerModoProtegidoSucursal(string Consecutivo)
        {
            long valorconsecutivo;
            // The TryParse result is not checked. A null, empty or non-numeric Consecutivo leaves
            // valorconsecutivo at 0, so the filter becomes suc_consecutivo > 0 and returns every
            // row with a positive stamp.
            long.TryParse(Consecutivo, out valorconsecutivo);
            string sentencia = "SELECT * ";
            sentencia = sentencia + "FROM sucursales ";
            // The SQL is built from the parsed long, not the raw string, so the text placed in the
            // query is always a number. For example, "120" returns only the rows stamped 121 and
            // above, which are the changes since that mark.
            sentencia = sentencia + "WHERE suc_consecutivo > " + valorconsecutivo.ToString();
            DataTable tabla = ClassConexion.LeerTablaNube(sentencia);
            return tabla;
        }
        /// <summary>
        /// Metodo para obtener el siguiente id de direccion y guardar en un string para INSERT masivo
        /// </summary>
        public string LeerSiguienteIdDireccionStr(string nombrevar)
        {
            // Uses the same batch-text pattern. Address ids are numbered across the whole
            // sucursalesdirecciones table, not per branch, so "@d" is set to the table-wide
            // MAX(sucd_iddireccion) plus one, or 1 when the table is empty.
            return "SET " + nombrevar + " = (SELECT ISNULL(MAX(sucd_iddireccion), 0) + 1 FROM sucursalesdirecciones); " + Environment.NewLine;
        }
        /// <summary>
        /// Metodo para obtener el siguiente Id de ubicacion por sucursal
        /// </summary>
        public int LeerSiguienteIdUbicacion(int idsucursal)
        {
            string sentencia = "SELECT ";
            // Location ids are numbered per branch. If sucursal 3 holds ubicaciones 1 and 2, the
            // query yields 3. A branch with no address rows yields 1, because ISNULL and the +1
            // are applied in the database rather than in C#.
            sentencia = sentencia + "ISNULL(MAX(sucd_idubicacion), 0) + 1 AS sucd_idubicacion ";
            sentencia = sentencia + "FROM sucursalesdirecciones ";
            sentencia = sentencia + "WHERE sucd_idsucursal = " + idsucursal + "";
            int siguiente = ClassConexion.LeerIntNube(sentencia);
            return siguiente;
        }
        /// <summary>
        /// The batch-text counterpart of the int overload above, with the same per-branch
        /// numbering. The branch id is embedded as a number, and the result lands in the variable
        /// named by nombrevar, which the batch must already declare.
        /// </summary>
        public string LeerSiguienteIdUbicacion(string nombrevar, int idsucursal)
        {
            return "SET " + nombrevar + " = (SELECT ISNULL(MAX(sucd_idubicacion), 0) + 1 FROM sucursalesdirecciones WHERE sucd_idsucursal = " + idsucursal + "); " + Environment.NewLine;
        }
        /// <summary>
        /// Metodo par devolver el siguiente Consecutivo para la tabla sucursalesdirecciones para INSERT masivo
        /// </summary>
        public string SiguienteConsecutivoDireccion(string consecutivo)
        {
            // Builds the stamp for sucursalesdirecciones rows. Its values are the ones
            // LeerModoProtegidoDireccion compares against, and an empty table starts at 1.
            return "SET " + consecutivo + " = (SELECT ISNULL(MAX(sucd_consecutivo), 0) + 1 FROM sucursalesdirecciones); " + Environment.NewLine;
        }
        /// <summary>
        /// Metodo que lee una tabla con la información de registros de direcciones Sucursal Por consecutivo.
        /// </summary>
        public DataTable LeerModoProtegidoDireccion(string consecutivo)
        {
            long valorconsecutivo;
            // Applies the same mark logic as LeerModoProtegidoSucursal to sucd_consecutivo. An
            // unparsable mark becomes 0, so every address with a positive stamp is returned.
            long.TryParse(consecutivo, out valorconsecutivo);
            string sentencia = "SELECT * ";
            sentencia = sentencia + "FROM sucursalesdirecciones ";
            sentencia = sentencia + "WHERE sucd_consecutivo > " + valorconsecutivo.ToString();
            DataTable tabla = ClassConexion.LeerTablaNube(sentencia);
            return tabla;
        }
        /// <summary>
        /// Metodo para devolver el siguiente id de vehiculo y guardar en un string para INSERT masivo
        /// </summary>
        public string LeerSiguienteIdVehiculo(string nombrevar)
        {
            // Vehicle ids come from a single sequence across the whole sucursalesvehiculos table,
            // whatever the branch. The value is read when the batch runs.
            return "SET " + nombrevar + " = (SELECT ISNULL(MAX(sucv_idvehiculo), 0) + 1 FROM sucursalesvehiculos); " + Environment.NewLine;
        }
        /// <summary>
        /// Metodo par devolver el siguiente Consecutivo para la tabla sucursalesvehiculos para INSERT masivo
        /// </summary>
        public string SiguienteConsecutivoVehiculo(string consecutivo)
        {
            // Builds the stamp for vehicle rows, which LeerModoProtegidoVehiculo later filters on.
            return "SET " + consecutivo + " = (SELECT ISNULL(MAX(sucv_consecutivo), 0) + 1 FROM sucursalesvehiculos); " + Environment.NewLine;
        }
        /// <summary>
        /// Metodo que lee una tabla con la información de registros de vehiculos Sucursal Por consecutivo.
        /// </summary>
        public DataTable LeerModoProtegidoVehiculo(string consecutivo)
        {
            long valorconsecutivo;
            // The mark is parsed as in the other protected-mode readers. For example, "7" returns
            // vehicle rows stamped 8 and above, and an unparsable mark returns every positively
            // stamped row.
            long.TryParse(consecutivo, out valorconsecutivo);
            string sentencia = "SELECT * ";
            sentencia = sentencia + "FROM sucursalesvehiculos ";
            sentencia = sentencia + "WHERE sucv_consecutivo > " + valorconsecutivo.ToString();
            DataTable tabla = ClassConexion.LeerTablaNube(sentencia);
            return tabla;
        }
        /// <summary>
        /// Metodo para devolver el siguiente id de remolque y guardar en un string para INSERT masivo
        /// </summary>
        public string LeerSiguienteIdRemolque(string nombrevar)
        {
            // Trailer ids come from a single sequence across the whole sucursalesremolques table,
            // independent of branch.
            return "SET " + nombrevar + " = (SELECT ISNULL(MAX(sucr_idremolque), 0) + 1 FROM sucursalesremolques); " + Environment.NewLine;
        }
        /// <summary>
        /// Metodo par devolver el siguiente Consecutivo para la tabla sucursalesremolques para INSERT masivo
        /// </summary>
        public string SiguienteConsecutivoRemolque(string consecutivo)
        {
            // Builds the stamp for trailer rows, which LeerModoProtegidoRemolque compares against.
            return "SET " + consecutivo + " = (SELECT ISNULL(MAX(sucr_consecutivo), 0) + 1 FROM sucursalesremolques); " + Environment.NewLine;
        }
        /// <summary>
        /// Metodo que lee una tabla con la información de registros de remolques Sucursal Por consecutivo.
        /// </summary>
        public DataTable LeerModoProtegidoRemolque(string consecutivo)
        {
            long valorconsecutivo;
            // Uses the same mark handling as the other protected-mode readers, here applied to
            // sucr_consecutivo.
            long.TryParse(consecutivo, out valorconsecutivo);
            string sentencia = "SELECT * ";
            sentencia = sentencia + "FROM sucursalesremolques ";
            sentencia = sentencia + "WHERE sucr_consecutivo > " + valorconsecutivo.ToString();
            DataTable tabla = ClassConexion.LeerTablaNube(sentencia);
            return tabla;
        }

        /// <summary>
        /// Metodo para insertar un registro de Precio de articulos por Sucursalm, en caso de error la funcion regresa false.
        /// </summary>
        public bool InsertPrecioArticulos(int IdArticulo, int IdSucursal, int IdHorario, int Marcado, int ActivoVenta, string TipoCambio, string CostoPresentacion, string CostoUnidad, string CostoPresentacionm1, string CostoUnidadm1, string Margen, string Precio, string Preciom1, string Descuento, string precionuevo, string precionuevom1, decimal entradas, decimal salidas, DateTime ultimaventa, DateTime ultimacompra, int idcliente, int idproveedor, int venderenm2, string porcientoespecial, string factor1, string factor2, string factor3, string factor4)
        {
            //ESTE CODIGO INSERTA UN REGISTRO A LA TABLA Precio de articulos por Sucursalm

            SqlCommand cmdInsert = new SqlCommand(
                    "INSERT sucursalespreciosarticulos " +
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
            // Unlike the sucursales writes, this insert sets no consecutivo stamp. Cost, margin,
            // price, discount, special-percentage and factor values arrive as strings and are sent
            // as text parameters. Any conversion to the column types therefore happens in the
            // database, and text the database cannot convert makes the insert fail.
            cmdInsert.Parameters.AddWithValue("@spre_idarticulo", IdArticulo);
            cmdInsert.Parameters.AddWithValue("@spre_idsucursal", IdSucursal);
            cmdInsert.Parameters.AddWithValue("@spre_idhorario", IdHorario);
            cmdInsert.Parameters.AddWithValue("@spre_marcado", Marcado);
            cmdInsert.Parameters.AddWithValue("@spre_activoventa", ActivoVenta);
            cmdInsert.Parameters.AddWithValue("@spre_tipocambio", TipoCambio);
            cmdInsert.Parameters.AddWithValue("@spre_costopresentacion", CostoPresentacion);
            cmdInsert.Parameters.AddWithValue("@spre_costounidad", CostoUnidad);
            cmdInsert.Parameters.AddWithValue("@spre_costopresentacionm1", CostoPresentacionm1);
            cmdInsert.Parameters.AddWithValue("@spre_costounidadm1", CostoUnidadm1);
            cmdInsert.Parameters.AddWithValue("@spre_margen", Margen);
            cmdInsert.Parameters.AddWithValue("@spre_precio", Precio);
            cmdInsert.Parameters.AddWithValue("@spre_preciom1", Preciom1);
            cmdInsert.Parameters.AddWithValue("@spre_descuento", Descuento);
            cmdInsert.Parameters.AddWithValue("@spre_precionuevo", precionuevo);
            cmdInsert.Parameters.AddWithValue("@spre_precionuevom1", precionuevom1);
            // entradas and salidas go in as decimals. AddWithValue types the two DateTime values
            // as SQL datetime, whose range starts in 1753, so passing DateTime.MinValue overflows
            // and the insert fails.
            cmdInsert.Parameters.AddWithValue("@spre_entradas", entradas);
            cmdInsert.Parameters.AddWithValue("@spre_salidas", salidas);
            cmdInsert.Parameters.AddWithValue("@spre_ultimaventa", ultimaventa);
            cmdInsert.Parameters.AddWithValue("@spre_ultimacompra", ultimacompra);
            cmdInsert.Parameters.AddWithValue("@spre_idcliente", idcliente);
            cmdInsert.Parameters.AddWithValue("@spre_idproveedor", idproveedor);
            cmdInsert.Parameters.AddWithValue("@spre_venderenm2", venderenm2);
            cmdInsert.Parameters.AddWithValue("@spre_porcientoespecial", porcientoespecial);
            cmdInsert.Parameters.AddWithValue("@spre_factor1", factor1);
            cmdInsert.Parameters.AddWithValue("@spre_factor2", factor2);
            cmdInsert.Parameters.AddWithValue("@spre_factor3", factor3);
            cmdInsert.Parameters.AddWithValue("@spre_factor4", factor4);
            // Returns the bool from EjecutarComandoNube unchanged.
            return ClassConexion.EjecutarComandoNube(cmdInsert);
        }
        /// <summary>
        /// Metodo para eliminar precios por sucursal.
        /// </summary>
        public bool DeletePrecioArticulosSuc(int idsucursal)
        {
            // This is a hard delete, unlike DeleteSucursal. Every price row of the branch is
            // removed, across all articles and horarios, and no stamp is written. A branch with no
            // price rows simply deletes nothing.
            SqlCommand cmdDelete = new SqlCommand(
                    "DELETE FROM sucursalespreciosarticulos " +
                    "WHERE spre_idsucursal = @spre_idsucursal");
            cmdDelete.Parameters.AddWithValue("@spre_idsucursal", idsucursal);
            return ClassConexion.EjecutarComandoNube(cmdDelete);
        }
        /// <summary>
        /// Método que lee una tabla con la información de registros de precios de artículos.
        /// </summary>
        public DataTable LeerPreciosArticulos()
        {
            string sentencia = "SELECT * ";
            sentencia = sentencia + "FROM sucursalespreciosarticulos ";
            // Rows are sorted by branch, then article, then horario. Rows for one branch and
            // article therefore sit together, with their horarios in ascending order.
            sentencia = sentencia + "ORDER BY ";
            sentencia = sentencia + "spre_idsucursal ASC, ";
            sentencia = sentencia + "spre_idarticulo ASC, ";
            sentencia = sentencia + "spre_idhorario ASC;";
            DataTable tabla = ClassConexion.LeerTablaNube(sentencia);
            return tabla;
        }
        /// <summary>
        /// Método que lee una tabla con la información de registros de precios de artículo filtrando por Id Articulo.
        /// </summary>
        public DataTable LeerPrecioArticuloArt(int idarticulo)
        {
            string sentencia = "SELECT * ";
            sentencia = sentencia + "FROM sucursalespreciosarticulos ";
            // Returns the price rows for one article across every branch and horario, in no stated
            // order.
            sentencia = sentencia + "WHERE spre_idarticulo = " + idarticulo.ToString() + "";
            DataTable tabla = ClassConexion.LeerTablaNube(sentencia);
            return tabla;
        }
        /// <summary>
        /// Método que lee un precio por Sucursal, Horario y Id Articulo.
        /// </summary>
        public decimal LeerPrecioArticuloArt(int idarticulo, int idsucursal, int idhorario)
        {
            string sentencia = "SELECT ";
            // Fetches only spre_precio for one article, branch and horario combination. What comes
            // back when no row matches depends on LeerDecimalNube.
            sentencia = sentencia + "spre_precio ";
            sentencia = sentencia + "FROM sucursalespreciosarticulos ";
            sentencia = sentencia + "WHERE spre_idarticulo = " + idarticulo.ToString() + "";
            sentencia = sentencia + " AND spre_idsucursal = " + idsucursal.ToString() + "";
            sentencia = sentencia + " AND spre_idhorario = " + idhorario.ToString();
            decimal precio = ClassConexion.LeerDecimalNube(sentencia);
            return precio;
        }
        /// <summary>
        /// Método que lee una tabla con la información de registros de precios de artículo filtrando por Id Sucursal.
        /// </summary>
        public DataTable LeerPrecioArticuloSuc(int IdSucursal)
        {
            string sentencia = "SELECT * ";
            sentencia = sentencia + "FROM sucursalespreciosarticulos ";
            // Returns all price rows of one branch, across every article and horario, unsorted.
            sentencia = sentencia + "WHERE spre_idsucursal = " + IdSucursal.ToString() + "";
            DataTable tabla = ClassConexion.LeerTablaNube(sentencia);
            return tabla;
        }
        /// <summary>
        /// Metodo para obtener la ultima venta de un articulo.
        /// </summary>
        public DataTable LeerUltimaVenta(int idarticulo, int idsucursal, int idhorario)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "spre_ultimaventa, ";
            sentencia = sentencia + "spre_idcliente, ";
            sentencia = sentencia + "cli_nombre ";
            sentencia = sentencia + "FROM sucursalespreciosarticulos ";
            // Because this is an INNER JOIN with clientes, a price row whose spre_idcliente
            // matches no cli_id is dropped. In that case the table comes back empty rather than
            // holding a row with a null client name.
            sentencia = sentencia + "INNER JOIN clientes ";
            sentencia = sentencia + "ON spre_idcliente = cli_id ";
            sentencia = sentencia + "WHERE spre_idarticulo = " + idarticulo.ToString() + "";
            sentencia = sentencia + " AND spre_idsucursal = " + idsucursal.ToString() + "";
            sentencia = sentencia + " AND spre_idhorario = " + idhorario.ToString() + "";
            DataTable tabla = ClassConexion.LeerTablaNube(sentencia);
            return tabla;
        }
        /// <summary>
        /// Metodo para obtener la ultima compra de un articulo.
        /// </summary>
        public DataTable LeerUltimaCompra(int idarticulo, int idsucursal, int idhorario)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "spre_ultimacompra, ";
            sentencia = sentencia + "spre_idproveedor, ";
            sentencia = sentencia + "prov_nombre ";
            sentencia = sentencia + "FROM sucursalespreciosarticulos ";
            // The same INNER JOIN rule applies with proveedores: if spre_idproveedor matches no
            // prov_id, the result has no rows.
            sentencia = sentencia + "INNER JOIN proveedores ";
            sentencia = sentencia + "ON spre_idproveedor = prov_id ";
            sentencia = sentencia + "WHERE spre_idarticulo = " + idarticulo.ToString() + "";
            sentencia = sentencia + " AND spre_idsucursal = " + idsucursal.ToString() + "";
            sentencia = sentencia + " AND spre_idhorario = " + idhorario.ToString() + "";
            DataTable tabla = ClassConexion.LeerTablaNube(sentencia);
            return tabla;
        }
        /// <summary>
        /// Lee la tabla de sucrsales y la devuelve en un datatable
        /// </summary>
        public DataTable LeerSucursalesTodasTEMP()
        {
            string sentencia = "SELECT ";
            // Selects only the suc_id column, for every branch whether active or not, in ascending
            // order. This is a narrower read than LeerSucursalesTodas, which returns every column.
            sentencia = sentencia + "suc_id ";
            sentencia = sentencia + "FROM sucursales ";
            sentencia = sentencia + "ORDER BY suc_id ASC";
            DataTable tabla = ClassConexion.LeerTablaNube(sentencia);
            return tabla;
        }
    }
}
