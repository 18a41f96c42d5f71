/*
 * Works against the MySQL database through ClassC's MySql helpers: one read of distribuidores,
 * plus inserts and updates on licencias, licenciasprueba and licenciasguidds. Unlike
 * claseDistribuidoresLocal, these methods run their statements themselves. Each write uses named
 * MySqlCommand parameters instead of splicing values into the text. Every write returns the bool
 * from ClassC.EjecutarComandoVersatilMy. claseVersatile calls InsertLicenciaPrueba while creating
 * a trial key, and calls UpdateIntentoDeUsoDeGuid after checking the connection.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace ZalviVan {
    public class claseDistribuidoresNubeMy {
        #region declaraciones
        claseConexion ClassC = new claseConexion();

        #endregion

        #region construccion y destruccion
        public claseDistribuidoresNubeMy() { }
        #endregion

        #region lecturas y busquedas
        /// <summary>
        /// The value is escaped with MySqlHelper.EscapeString and compared as a quoted literal;
        /// null becomes an empty string. Passing the text from
        /// claseDistribuidoresLocal.LeerUltimaImportacion asks for rows with a dis_consecutivo
        /// above the local maximum.
        /// </summary>
        public DataTable LeerModoProtegidoPelbeLix(string consecutivo) {
            string lcmd = "SELECT * ";
            lcmd += "FROM distribuidores ";
            lcmd += "WHERE dis_consecutivo > '" + MySqlHelper.EscapeString(consecutivo ?? string.Empty) + "'";
            return ClassC.LeerTablaVersatilMySTO(lcmd);
        }
        #endregion

        #region insercciones y actualizaciones
        /// <summary>
        /// The fecha jalmenia is stored both as text and as datetime; reads match on the text form, so
        /// it must be the exact string written into the key.
        /// </summary>
        public bool InsertLicencia(int iddistribuidor, string cliente, string clienteap, string clienteam,
            string clientetel, string clientecorreo, string nombrecomercial, string nombresucursal, string calle,
            string colonia, string estado, string municipio, string cp, string nombreequipo, string guidd,
            string fechaorigostr, DateTime fechaorigo, DateTime vigenciabloquear) {

            // Adds one licencias row per call. The column list and the VALUES placeholders are in
            // the same order. Each placeholder needs a matching AddWithValue below, or execution
            // fails for the unbound parameter.
            MySqlCommand cmd3 = new MySqlCommand(
                "INSERT licencias " +
                "(lic_iddistribuidor, " +
                "lic_cliente, " +
                "lic_clienteap, " +
                "lic_clienteam, " +
                "lic_clientetel, " +
                "lic_clientecorreo, " +
                "lic_nombrecomercial, " +
                "lic_nombresucursal, " +
                "lic_calle, " +
                "lic_colonia, " +
                "lic_estado, " +
                "lic_municipio, " +
                "lic_cp, " +
                "lic_nombreequipo, " +
                "lic_guid, " +
                "lic_fechaorigostr, " +
                "lic_fechaorigo, " +
                "lic_vigenciabloquear) " +

                "VALUES " +
                "(@lic_iddistribuidor, " +
                "@lic_cliente, " +
                "@lic_clienteap, " +
                "@lic_clienteam, " +
                "@lic_clientetel, " +
                "@lic_clientecorreo, " +
                "@lic_nombrecomercial, " +
                "@lic_nombresucursal, " +
                "@lic_calle, " +
                "@lic_colonia, " +
                "@lic_estado, " +
                "@lic_municipio, " +
                "@lic_cp, " +
                "@lic_nombreequipo, " +
                "@lic_guid, " +
                "@lic_fechaorigostr, " +
                "@lic_fechaorigo, " +
                "@lic_vigenciabloquear) ");

            // Parameters are bound by name, so their order here does not have to follow the SQL.
            // AddWithValue takes the type from the .NET value, so fechaorigo and vigenciabloquear
            // go as datetimes and fechaorigostr goes as text.
            cmd3.Parameters.AddWithValue("@lic_iddistribuidor", iddistribuidor);
            cmd3.Parameters.AddWithValue("@lic_cliente", cliente);
            cmd3.Parameters.AddWithValue("@lic_clienteap", clienteap);
            cmd3.Parameters.AddWithValue("@lic_clienteam", clienteam);
            cmd3.Parameters.AddWithValue("@lic_clientetel", clientetel);
            cmd3.Parameters.AddWithValue("@lic_clientecorreo", clientecorreo);
            cmd3.Parameters.AddWithValue("@lic_nombrecomercial", nombrecomercial);
            cmd3.Parameters.AddWithValue("@lic_nombresucursal", nombresucursal);
            cmd3.Parameters.AddWithValue("@lic_calle", calle);
            cmd3.Parameters.AddWithValue("@lic_colonia", colonia);
            cmd3.Parameters.AddWithValue("@lic_estado", estado);
            cmd3.Parameters.AddWithValue("@lic_municipio", municipio);
            cmd3.Parameters.AddWithValue("@lic_cp", cp);
            cmd3.Parameters.AddWithValue("@lic_nombreequipo", nombreequipo);
            cmd3.Parameters.AddWithValue("@lic_guid", guidd);
            cmd3.Parameters.AddWithValue("@lic_fechaorigostr", fechaorigostr);
            cmd3.Parameters.AddWithValue("@lic_fechaorigo", fechaorigo);
            cmd3.Parameters.AddWithValue("@lic_vigenciabloquear", vigenciabloquear);

            return ClassC.EjecutarComandoVersatilMy(cmd3);
        }

        /// <summary>
        /// GenerarLlavePruebaBase passes the same fechaorigostr and guid it writes into the key.
        /// That lets claseVersatile.LeerGuidEnLicenciasDePrueba find this row later from the key's
        /// text. fechafin is 31 days after fechaorigo: a start at day D 10:00 gives an end at day
        /// D+31 10:00.
        /// </summary>
        public bool InsertLicenciaPrueba(string guidd, string fechaorigostr, DateTime fechaorigo, DateTime fechafin) {
            MySqlCommand cmd3 = new MySqlCommand("INSERT licenciasprueba " +
                "(lic_guid, " +
                "lic_fechaorigostr, " +
                "lic_fechaorigo, " +
                "lic_fechafin) " +
                "VALUES " +
                "(@lic_guid, " +
                "@lic_fechaorigostr, " +
                "@lic_fechaorigo, " +
                "@lic_fechafin)");

            cmd3.Parameters.AddWithValue("@lic_guid", guidd);
            cmd3.Parameters.AddWithValue("@lic_fechaorigostr", fechaorigostr);
            cmd3.Parameters.AddWithValue("@lic_fechaorigo", fechaorigo);
            cmd3.Parameters.AddWithValue("@lic_fechafin", fechafin);

            return ClassC.EjecutarComandoVersatilMy(cmd3);
        }

        /// <summary>
        /// The increment is done in SQL, so each successful run adds one to the stored count, with
        /// no read first. A guid with no matching row changes nothing; whether that returns true
        /// depends on EjecutarComandoVersatilMy.
        /// </summary>
        public bool UpdateIntentoDeUsoDeGuid(string guidd) {
            MySqlCommand cmd3 = new MySqlCommand("UPDATE licenciasguidds SET " +
                 "gui_intentos = gui_intentos + 1 " +
                "WHERE gui_guid = @gui_guid");

            cmd3.Parameters.AddWithValue("@gui_guid", guidd);

            return ClassC.EjecutarComandoVersatilMy(cmd3);
        }

        /// <summary>
        /// Sets the distributor, both dates and the two flags, and bumps gui_intentos in the same
        /// statement, so recording an install also counts as one attempt.
        /// LeerGuidEnListaDeGuidsSinEntregar picks rows where gui_entregado is 0, so passing
        /// entregado other than 0 takes the guid out of that pool.
        /// </summary>
        public bool UpdateGuidInstalado(int iddistribuidor, string guidd, DateTime fechaentrega, DateTime fechainstalacion, int entregado, int instalado) {
            MySqlCommand cmd3 = new MySqlCommand("UPDATE licenciasguidds SET " +
                 "gui_iddistribuidor = @gui_iddistribuidor, " +
                 "gui_fechaentrega = @gui_fechaentrega, " +
                 "gui_fechainstalacion = @gui_fechainstalacion, " +
                 "gui_entregado = @gui_entregado, " +
                 "gui_instalado = @gui_instalado, " +
                 "gui_intentos = gui_intentos + 1 " +
                "WHERE gui_guid = @gui_guid");

            cmd3.Parameters.AddWithValue("@gui_iddistribuidor", iddistribuidor);
            cmd3.Parameters.AddWithValue("@gui_guid", guidd);
            cmd3.Parameters.AddWithValue("@gui_fechaentrega", fechaentrega);
            cmd3.Parameters.AddWithValue("@gui_fechainstalacion", fechainstalacion);
            cmd3.Parameters.AddWithValue("@gui_entregado", entregado);
            cmd3.Parameters.AddWithValue("@gui_instalado", instalado);

            return ClassC.EjecutarComandoVersatilMy(cmd3);
        }
        #endregion
    }
}
