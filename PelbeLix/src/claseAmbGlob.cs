/*
 * Records and reads rows of the global environment table, choosing a database backend on every
 * call. claseAmbGlob reads the static flag claseTemporal.NubeAmazon each time one of its methods
 * runs. When the flag is true it forwards the arguments unchanged to claseAmbGlobNubeMy, which
 * builds MySqlCommand objects; when it is false it forwards them to claseAmbGlobNube, which builds
 * SqlCommand objects. Both backends send the same SQL to ambienteglobal through claseConexion.
 * claseAmbGlobLocal works on zzambienteglobal through claseConexion's local methods instead.
 * SiguienteConsecutivo yields a value for amb_consecutivo in InsertAmbiente, and LeerModoProtegido
 * returns the rows numbered above a given value.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq.Expressions;

namespace PelbeLix{
    /// <summary>
    /// Both backend objects are built when a facade is constructed, so every instance holds one of
    /// each even though a single call uses only one of them.
    /// </summary>
    class claseAmbGlob
    {
        claseAmbGlobNube ClassAmbGlob = new claseAmbGlobNube();
        claseAmbGlobNubeMy ClassAmbGlobMy = new claseAmbGlobNubeMy();
        public claseAmbGlob()
        {

        }

        /// <summary>
        /// Returns the backend's success flag as it comes. Because NubeAmazon is read at call time,
        /// this call and the SiguienteConsecutivo call that supplied Consecutivo must run under the
        /// same flag value to reach the same database.
        /// </summary>
        public bool InsertAmbiente(Int64 Consecutivo, int IdSucursal, int Tablero, int BuscarActualizaciones, int Statuss)
        {
            bool flag = false;

            if (claseTemporal.NubeAmazon) {
                flag = this.ClassAmbGlobMy.InsertAmbiente(Consecutivo, IdSucursal, Tablero, BuscarActualizaciones, Statuss);
            }            else             {
                flag = this.ClassAmbGlob.InsertAmbiente(Consecutivo, IdSucursal, Tablero, BuscarActualizaciones, Statuss);
            }
            return flag;
        }

        /// <summary>
        /// The 0 is overwritten in both branches. The result is whatever the chosen backend
        /// computes as MAX(amb_consecutivo) + 1.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            Int64 num = 0;
            if (claseTemporal.NubeAmazon){
                num = this.ClassAmbGlobMy.SiguienteConsecutivo();
            }else{
                num = this.ClassAmbGlob.SiguienteConsecutivo();
            }
            return num;
        }

        /// <summary>
        /// Consecutivo travels as text, and each backend parses it itself, so non-numeric input is
        /// not rejected here.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable dataTable = new DataTable();
            if (claseTemporal.NubeAmazon){
                dataTable = this.ClassAmbGlobMy.LeerModoProtegido(Consecutivo);
            }else{
                dataTable = this.ClassAmbGlob.LeerModoProtegido(Consecutivo);
            }
            return dataTable;
        }
    }


    /// <summary>
    /// Keeps the same five columns in the zz-prefixed table and, unlike the cloud backends, can
    /// delete by branch and report the top number as a string.
    /// </summary>
    class claseAmbGlobLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public claseAmbGlobLocal()
        {

        }

        /// <summary>
        /// Values are sent as named parameters, and AddWithValue infers each type from the .NET
        /// value: Consecutivo as a 64-bit integer and the other four as 32-bit integers.
        /// </summary>
        public bool InsertAmbiente(Int64 Consecutivo, int IdSucursal, int Tablero, int BuscarActualizaciones, int Statuss)
        {
            string SQL = "INSERT zzambienteglobal ";
            SQL += "(amb_consecutivo, ";
            SQL += "amb_idsucursal, ";
            SQL += "amb_mostrarventanatablero, ";
            SQL += "amb_buscaractualizaciones, ";
            SQL += "amb_status) ";
            SQL += "VALUES ";
            SQL += "(@amb_consecutivo, ";
            SQL += "@amb_idsucursal, ";
            SQL += "@amb_mostrarventanatablero, ";
            SQL += "@amb_buscaractualizaciones, ";
            SQL += "@amb_status)";

            System.Data.SqlClient.SqlCommand comando = new System.Data.SqlClient.SqlCommand(SQL);

            comando.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            comando.Parameters.AddWithValue("@amb_mostrarventanatablero", Tablero);
            comando.Parameters.AddWithValue("@amb_buscaractualizaciones", BuscarActualizaciones);
            comando.Parameters.AddWithValue("@amb_status", Statuss);

            return ClassConexion.EjecutarComandoLocal(comando);
        }

        /// <summary>
        /// Removes every zzambienteglobal row whose amb_idsucursal equals IdSucursal, whatever its
        /// amb_consecutivo.
        /// </summary>
        public bool DeleteAmbiente(int IdSucursal)
        {
            string SQL = "DELETE FROM zzambienteglobal ";
            SQL += "WHERE amb_idsucursal = @amb_idsucursal";

            System.Data.SqlClient.SqlCommand comando = new System.Data.SqlClient.SqlCommand(SQL);

            comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);

            return ClassConexion.EjecutarComandoLocal(comando);
        }

        /// <summary>
        /// Returns the highest stored amb_consecutivo as text without adding one, so the value
        /// names the last row rather than the next number.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string SQL = "SELECT ";
            SQL += "MAX(amb_consecutivo) AS amb_consecutivo ";
            SQL += "FROM zzambienteglobal ";


            return ClassConexion.LeerStringLocal(SQL, true);
        }
    }

    /// <summary>
    /// SQL Server backend that claseAmbGlob selects when NubeAmazon is false.
    /// </summary>
    class claseAmbGlobNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseAmbGlobNube()
        {

        }

        public bool InsertAmbiente(Int64 Consecutivo, int IdSucursal, int Tablero, int BuscarActualizaciones, int Statuss)
        {
            string SQL = "INSERT ambienteglobal ";
            SQL += "(amb_consecutivo, ";
            SQL += "amb_idsucursal, ";
            SQL += "amb_mostrarventanatablero, ";
            SQL += "amb_buscaractualizaciones, ";
            SQL += "amb_status) ";
            SQL += "VALUES ";
            SQL += "(@amb_consecutivo, ";
            SQL += "@amb_idsucursal, ";
            SQL += "@amb_mostrarventanatablero, ";
            SQL += "@amb_buscaractualizaciones, ";
            SQL += "@amb_status)";

            System.Data.SqlClient.SqlCommand comando = new System.Data.SqlClient.SqlCommand(SQL);

            comando.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            comando.Parameters.AddWithValue("@amb_mostrarventanatablero", Tablero);
            comando.Parameters.AddWithValue("@amb_buscaractualizaciones", BuscarActualizaciones);
            comando.Parameters.AddWithValue("@amb_status", Statuss);

            return ClassConexion.EjecutarComandoNube(comando);
        }

        /// <summary>
        /// Reads the current maximum through LeerLongNube and adds one: if the largest stored
        /// amb_consecutivo is 41, the method returns 42.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            string SQL = "SELECT ";
            SQL += "MAX(amb_consecutivo) AS amb_consecutivo ";
            SQL += "FROM ambienteglobal ";

            return ClassConexion.LeerLongNube(SQL) + 1;
        }

        /// <summary>
        /// The text is turned into a long and written back with the invariant culture, so the WHERE
        /// clause holds a plain integer literal rather than the caller's string.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long consecutivoNumero;
            // The bool from TryParse is not checked. For null, empty or non-numeric text, or a
            // value outside the long range, consecutivoNumero stays 0, and the query returns every
            // row numbered above 0.
            long.TryParse(Consecutivo, NumberStyles.Integer, CultureInfo.InvariantCulture, out consecutivoNumero);

           string SQL = "SELECT * ";
            SQL += "FROM ambienteglobal ";
            // Strict greater-than: passing "120" returns the rows whose amb_consecutivo exceeds
            // 120 and leaves out row 120 itself.
            SQL += "WHERE amb_consecutivo > " + consecutivoNumero.ToString(CultureInfo.InvariantCulture);

            return ClassConexion.LeerTablaNube(SQL);
        }
    }

    /// <summary>
    /// MySQL backend that claseAmbGlob selects when NubeAmazon is true. It matches claseAmbGlobNube
    /// step for step but calls the NubeMy methods of claseConexion.
    /// </summary>
    class claseAmbGlobNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseAmbGlobNubeMy()
        {

        }

        public bool InsertAmbiente(Int64 Consecutivo, int IdSucursal, int Tablero, int BuscarActualizaciones, int Statuss)
        {
            string SQL = "INSERT ambienteglobal ";
            SQL += "(amb_consecutivo, ";
            SQL += "amb_idsucursal, ";
            SQL += "amb_mostrarventanatablero, ";
            SQL += "amb_buscaractualizaciones, ";
            SQL += "amb_status) ";
            SQL += "VALUES ";
            SQL += "(@amb_consecutivo, ";
            SQL += "@amb_idsucursal, ";
            SQL += "@amb_mostrarventanatablero, ";
            SQL += "@amb_buscaractualizaciones, ";
            SQL += "@amb_status)";

            MySql.Data.MySqlClient.MySqlCommand comando = new MySql.Data.MySqlClient.MySqlCommand(SQL);

            comando.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            comando.Parameters.AddWithValue("@amb_mostrarventanatablero", Tablero);
            comando.Parameters.AddWithValue("@amb_buscaractualizaciones", BuscarActualizaciones);
            comando.Parameters.AddWithValue("@amb_status", Statuss);

            return ClassConexion.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Same MAX + 1 rule as the SQL Server backend, read through LeerLongNubeMy.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            string SQL = "SELECT ";
            SQL += "MAX(amb_consecutivo) AS amb_consecutivo ";
            SQL += "FROM ambienteglobal ";

            return ClassConexion.LeerLongNubeMy(SQL) + 1;
        }

        /// <summary>
        /// Same parse-to-long filter as the SQL Server version: unparsable text falls back to 0 and
        /// returns all rows above 0.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long consecutivoNumero;
            long.TryParse(Consecutivo, NumberStyles.Integer, CultureInfo.InvariantCulture, out consecutivoNumero);

           string SQL = "SELECT * ";
            SQL += "FROM ambienteglobal ";
            SQL += "WHERE amb_consecutivo > " + consecutivoNumero.ToString(CultureInfo.InvariantCulture);

            return ClassConexion.LeerTablaNubeMy(SQL);
        }
    }
}
