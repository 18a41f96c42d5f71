/*
 * Writes and reads rows of the internal-orders environment table, picking a database on every
 * call. claseAmbPedInter checks claseTemporal.NubeAmazon each time. It hands the arguments to
 * claseAmbPedInterNubeMy, which issues MySqlCommand objects, when the flag is true, and to
 * claseAmbPedInterNube, which issues SqlCommand objects, when it is false. Both backends send
 * identical SQL to ambientepedidosinternos through claseConexion. claseAmbPedInterLocal targets
 * zzambientepedidosinternos through claseConexion's local methods and adds a delete by branch. The
 * number from SiguienteConsecutivo fits amb_consecutivo in InsertAmbiente, and LeerModoProtegido
 * lists the rows above a given number.
 */
using System;
using System.Globalization;
using System.Linq.Expressions;

namespace PelbeLix{
    class claseAmbPedInter
    {
        /// <summary>
        /// One backend of each kind is created per facade instance and kept for its whole life.
        /// </summary>
        claseAmbPedInterNube ClassAmbPedInt = new claseAmbPedInterNube();
        claseAmbPedInterNubeMy ClassAmbPedIntMy = new claseAmbPedInterNubeMy();

        public claseAmbPedInter()
        {
        }

        /// <summary>
        /// ValidarExistenciaDestino goes in as the third argument, which both backends bind to
        /// amb_validarexistenciaendestino. The insert goes to whichever database NubeAmazon names
        /// at this moment, so the flag should match the one in force when the number was obtained.
        /// </summary>
        public bool InsertAmbiente(Int64 Consecutivo, int IdSucursal, int ValidarExistenciaDestino, int Statuss)
        {
            bool flag = false;

            if (claseTemporal.NubeAmazon) {
                flag = this.ClassAmbPedIntMy.InsertAmbiente(Consecutivo, IdSucursal, ValidarExistenciaDestino, Statuss);
            }            else             {
                flag = this.ClassAmbPedInt.InsertAmbiente(Consecutivo, IdSucursal, ValidarExistenciaDestino, Statuss);
            }
            return flag;
        }

        /// <summary>
        /// Returns the chosen backend's MAX(amb_consecutivo) + 1 as it comes.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            Int64 num = 0;

            if (claseTemporal.NubeAmazon){
                num = this.ClassAmbPedIntMy.SiguienteConsecutivo();
            }else{
                num = this.ClassAmbPedInt.SiguienteConsecutivo();
            }
            return num;
        }

        /// <summary>
        /// Parsing of Consecutivo happens in the backend, so text is passed through here unchecked.
        /// </summary>
        public System.Data.DataTable LeerModoProtegido(string Consecutivo)
        {
            System.Data.DataTable dataTable = new System.Data.DataTable();
            if (claseTemporal.NubeAmazon){
                dataTable = this.ClassAmbPedIntMy.LeerModoProtegido(Consecutivo);
            }else{
                dataTable = this.ClassAmbPedInt.LeerModoProtegido(Consecutivo);
            }
            return dataTable;
        }
    }

    /// <summary>
    /// Mirror of the table under the zz prefix, run through EjecutarComandoLocal and
    /// LeerStringLocal.
    /// </summary>
    class claseAmbPedInterLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public claseAmbPedInterLocal()
        {

        }

        /// <summary>
        /// The int flag is stored as given; nothing here limits it to 0 or 1.
        /// </summary>
        public bool InsertAmbiente(Int64 Consecutivo, int IdSucursal, int ValidarExistenciaDestino, int Statuss)
        {
            string SQL = "INSERT zzambientepedidosinternos ";
            SQL += "(amb_consecutivo, ";
            SQL += "amb_idsucursal, ";
            SQL += "amb_validarexistenciaendestino, ";
            SQL += "amb_status) ";
            SQL += "VALUES ";
            SQL += "(@amb_consecutivo, ";
            SQL += "@amb_idsucursal, ";
            SQL += "@amb_validarexistenciaendestino, ";
            SQL += "@amb_status)";

            System.Data.SqlClient.SqlCommand comando = new System.Data.SqlClient.SqlCommand(SQL);

            comando.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            comando.Parameters.AddWithValue("@amb_validarexistenciaendestino", ValidarExistenciaDestino);
            comando.Parameters.AddWithValue("@amb_status", Statuss);

            return ClassConexion.EjecutarComandoLocal(comando);
        }

        /// <summary>
        /// Deletes all rows of the branch, not just the one with the highest number.
        /// </summary>
        public bool DeleteAmbiente(int IdSucursal)
        {
            string SQL = "DELETE FROM zzambientepedidosinternos ";
            SQL += "WHERE amb_idsucursal = @amb_idsucursal";

            System.Data.SqlClient.SqlCommand comando = new System.Data.SqlClient.SqlCommand(SQL);

            comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            return ClassConexion.EjecutarComandoLocal(comando);
        }

        /// <summary>
        /// Reports the top stored number as text without adding one, so it names the last row
        /// rather than the next free number.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string SQL = "SELECT ";
            SQL += "MAX(amb_consecutivo) AS amb_consecutivo ";
            SQL += "FROM zzambientepedidosinternos ";

            return ClassConexion.LeerStringLocal(SQL, true);
        }
    }

    class claseAmbPedInterNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseAmbPedInterNube()
        {

        }

        /// <summary>
        /// Whatever arrives as the third argument is stored in amb_validarexistenciaendestino; the
        /// parameter name AnioInicial does not name the column it fills.
        /// </summary>
        public bool InsertAmbiente(Int64 Consecutivo, int IdSucursal, int AnioInicial, int Statuss)
        {
            string SQL = "INSERT ambientepedidosinternos ";
            SQL += "(amb_consecutivo, ";
            SQL += "amb_idsucursal, ";
            SQL += "amb_validarexistenciaendestino, ";
            SQL += "amb_status) ";
            SQL += "VALUES ";
            SQL += "(@amb_consecutivo, ";
            SQL += "@amb_idsucursal, ";
            SQL += "@amb_validarexistenciaendestino, ";
            SQL += "@amb_status)";

            System.Data.SqlClient.SqlCommand comando = new System.Data.SqlClient.SqlCommand(SQL);

            comando.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            comando.Parameters.AddWithValue("@amb_validarexistenciaendestino", AnioInicial);
            comando.Parameters.AddWithValue("@amb_status", Statuss);

            return ClassConexion.EjecutarComandoNube(comando);
        }

        /// <summary>
        /// Next number is the stored maximum plus one: a table whose largest amb_consecutivo is 7
        /// yields 8.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            string SQL = "SELECT ";
            SQL += "MAX(amb_consecutivo) AS amb_consecutivo ";
            SQL += "FROM ambientepedidosinternos ";

            return ClassConexion.LeerLongNube(SQL) + 1;
        }

        /// <summary>
        /// A failed parse leaves consecutivoNumero at 0, so null, empty or non-numeric text returns
        /// every row above 0. "15" returns the rows whose amb_consecutivo exceeds 15.
        /// </summary>
        public System.Data.DataTable LeerModoProtegido(string Consecutivo)
        {
            long consecutivoNumero;
            long.TryParse(Consecutivo, NumberStyles.Integer, CultureInfo.InvariantCulture, out consecutivoNumero);

           string SQL = "SELECT * ";
            SQL += "FROM ambientepedidosinternos ";
            SQL += "WHERE amb_consecutivo > " + consecutivoNumero.ToString(CultureInfo.InvariantCulture);

            return ClassConexion.LeerTablaNube(SQL);
        }
    }

    /// <summary>
    /// MySQL counterpart of claseAmbPedInterNube, with the same SQL and argument order, routed
    /// through the NubeMy methods of claseConexion.
    /// </summary>
    class claseAmbPedInterNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseAmbPedInterNubeMy()
        {

        }

        /// <summary>
        /// As in the SQL Server backend, the third argument fills amb_validarexistenciaendestino.
        /// </summary>
        public bool InsertAmbiente(Int64 Consecutivo, int IdSucursal, int AnioInicial, int Statuss)
        {
            string SQL = "INSERT ambientepedidosinternos ";
            SQL += "(amb_consecutivo, ";
            SQL += "amb_idsucursal, ";
            SQL += "amb_validarexistenciaendestino, ";
            SQL += "amb_status) ";
            SQL += "VALUES ";
            SQL += "(@amb_consecutivo, ";
            SQL += "@amb_idsucursal, ";
            SQL += "@amb_validarexistenciaendestino, ";
            SQL += "@amb_status)";

            MySql.Data.MySqlClient.MySqlCommand comando = new MySql.Data.MySqlClient.MySqlCommand(SQL);

            comando.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            comando.Parameters.AddWithValue("@amb_validarexistenciaendestino", AnioInicial);
            comando.Parameters.AddWithValue("@amb_status", Statuss);

            return ClassConexion.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// The maximum is read through LeerLongNubeMy, and one is added to it.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            string SQL = "SELECT ";
            SQL += "MAX(amb_consecutivo) AS amb_consecutivo ";
            SQL += "FROM ambientepedidosinternos ";

            return ClassConexion.LeerLongNubeMy(SQL) + 1;
        }

        /// <summary>
        /// The number is embedded as an invariant-culture integer literal, and the result table
        /// comes from LeerTablaNubeMy.
        /// </summary>
        public System.Data.DataTable LeerModoProtegido(string Consecutivo)
        {
            long consecutivoNumero;
            long.TryParse(Consecutivo, NumberStyles.Integer, CultureInfo.InvariantCulture, out consecutivoNumero);

           string SQL = "SELECT * ";
            SQL += "FROM ambientepedidosinternos ";
            SQL += "WHERE amb_consecutivo > " + consecutivoNumero.ToString(CultureInfo.InvariantCulture);

            return ClassConexion.LeerTablaNubeMy(SQL);
        }
    }
}
