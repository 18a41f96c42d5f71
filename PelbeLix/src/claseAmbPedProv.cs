/*
 * Stores and reads rows of the supplier-orders environment table, with a free-text observation on
 * each row. claseAmbPedProv reads claseTemporal.NubeAmazon on every call. It delegates to
 * claseAmbPedProvNubeMy, which uses MySqlCommand, when the flag is true, and to
 * claseAmbPedProvNube, which uses SqlCommand, when it is false. Both send the same SQL to
 * ambientepedidosaproveedor through claseConexion. claseAmbPedProvLocal does the same against
 * zzambientepedidosaproveedor through the local connection methods, and it can also delete a
 * branch's rows. Numbers from SiguienteConsecutivo feed InsertAmbiente, and LeerModoProtegido
 * fetches the rows above a given number.
 */
using System;
using System.Globalization;
using System.Linq.Expressions;

namespace PelbeLix{
    class claseAmbPedProv
    {
        /// <summary>
        /// Both backends are created with the facade, and each call uses just one of them.
        /// </summary>
        claseAmbPedProvNube ClassAmbPedProv = new claseAmbPedProvNube();
        claseAmbPedProvNubeMy ClassAmbPedProvMy = new claseAmbPedProvNubeMy();

        public claseAmbPedProv()
        {
        }

        /// <summary>
        /// Observaciones is forwarded untouched to the chosen backend. The result is that backend's
        /// success flag.
        /// </summary>
        public bool InsertAmbiente(Int64 Consecutivo, int IdSucursal, string Observaciones, int Statuss)
        {
            bool flag = false;

            if (claseTemporal.NubeAmazon){
                flag = this.ClassAmbPedProvMy.InsertAmbiente(Consecutivo, IdSucursal, Observaciones, Statuss);
            }else{
                flag = this.ClassAmbPedProv.InsertAmbiente(Consecutivo, IdSucursal, Observaciones, Statuss);
            }
            return flag;
        }

        /// <summary>
        /// Delegates to the backend selected by the current flag. The 0 start value is replaced in
        /// either branch.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            Int64 num =  0;

            if (claseTemporal.NubeAmazon){
                num = this.ClassAmbPedProvMy.SiguienteConsecutivo();
            }else{
                num = this.ClassAmbPedProv.SiguienteConsecutivo();
            }

            return num;
        }

        /// <summary>
        /// Consecutivo is left as text here; the backend converts it.
        /// </summary>
        public System.Data.DataTable LeerModoProtegido(string Consecutivo)
        {
            System.Data.DataTable dataTable = new System.Data.DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dataTable = this.ClassAmbPedProvMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                dataTable = this.ClassAmbPedProv.LeerModoProtegido(Consecutivo);
            }
            return dataTable;
        }
    }

    /// <summary>
    /// Local copy of the supplier-orders table under the zz prefix.
    /// </summary>
    class claseAmbPedProvLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public claseAmbPedProvLocal()
        {

        }

        /// <summary>
        /// The observation text travels as a string parameter, so quotes or other characters in it
        /// do not alter the SQL text.
        /// </summary>
        public bool InsertAmbiente(Int64 Consecutivo, int IdSucursal, string Observaciones, int Statuss)
        {
            string SQL = "INSERT zzambientepedidosaproveedor ";
            SQL += "(amb_consecutivo, ";
            SQL += "amb_idsucursal, ";
            SQL += "amb_observaciones, ";
            SQL += "amb_status) ";
            SQL += "VALUES ";
            SQL += "(@amb_consecutivo, ";
            SQL += "@amb_idsucursal, ";
            SQL += "@amb_observaciones, ";
            SQL += "@amb_status)";

            System.Data.SqlClient.SqlCommand comando = new System.Data.SqlClient.SqlCommand(SQL);

            comando.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            comando.Parameters.AddWithValue("@amb_observaciones", Observaciones);
            comando.Parameters.AddWithValue("@amb_status", Statuss);

            return ClassConexion.EjecutarComandoLocal(comando);
        }

        /// <summary>
        /// Clears every row of the given branch from the local table.
        /// </summary>
        public bool DeleteAmbiente(int IdSucursal)
        {
            string SQL = "DELETE FROM zzambientepedidosaproveedor ";
            SQL += "WHERE amb_idsucursal = @amb_idsucursal";

            System.Data.SqlClient.SqlCommand comando = new System.Data.SqlClient.SqlCommand(SQL);

            comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            return ClassConexion.EjecutarComandoLocal(comando);
        }

        /// <summary>
        /// Gives the highest stored number as text, with nothing added.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string SQL = "SELECT ";
            SQL += "MAX(amb_consecutivo) AS amb_consecutivo ";
            SQL += "FROM zzambientepedidosaproveedor ";

            return ClassConexion.LeerStringLocal(SQL, true);
        }
    }

    /// <summary>
    /// SQL Server backend that claseAmbPedProv uses when NubeAmazon is false.
    /// </summary>
    class claseAmbPedProvNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseAmbPedProvNube()
        {

        }

        /// <summary>
        /// Same four columns and parameter names as the local insert, but it targets the cloud
        /// table through EjecutarComandoNube.
        /// </summary>
        public bool InsertAmbiente(Int64 Consecutivo, int IdSucursal, string Observaciones, int Statuss)
        {
            string SQL = "INSERT ambientepedidosaproveedor ";
            SQL += "(amb_consecutivo, ";
            SQL += "amb_idsucursal, ";
            SQL += "amb_observaciones, ";
            SQL += "amb_status) ";
            SQL += "VALUES ";
            SQL += "(@amb_consecutivo, ";
            SQL += "@amb_idsucursal, ";
            SQL += "@amb_observaciones, ";
            SQL += "@amb_status)";

            System.Data.SqlClient.SqlCommand comando = new System.Data.SqlClient.SqlCommand(SQL);

            comando.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            comando.Parameters.AddWithValue("@amb_observaciones", Observaciones);
            comando.Parameters.AddWithValue("@amb_status", Statuss);

            return ClassConexion.EjecutarComandoNube(comando);
        }

        /// <summary>
        /// Example: with rows numbered 1 to 30 stored, LeerLongNube gives 30 and the method returns
        /// 31.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            string SQL = "SELECT ";
            SQL += "MAX(amb_consecutivo) AS amb_consecutivo ";
            SQL += "FROM ambientepedidosaproveedor ";

            return ClassConexion.LeerLongNube(SQL) + 1;
        }

        /// <summary>
        /// A failed TryParse leaves consecutivoNumero at 0, so bad text returns all rows above 0.
        /// "30" returns the rows whose amb_consecutivo exceeds 30.
        /// </summary>
        public System.Data.DataTable LeerModoProtegido(string Consecutivo)
        {
            long consecutivoNumero;
            long.TryParse(Consecutivo, NumberStyles.Integer, CultureInfo.InvariantCulture, out consecutivoNumero);

           string SQL = "SELECT * ";
            SQL += "FROM ambientepedidosaproveedor ";
            SQL += "WHERE amb_consecutivo > " + consecutivoNumero.ToString(CultureInfo.InvariantCulture);

            return ClassConexion.LeerTablaNube(SQL);
        }
    }

    /// <summary>
    /// MySQL backend that claseAmbPedProv uses when NubeAmazon is true; same SQL, executed through
    /// the NubeMy methods of claseConexion.
    /// </summary>
    class claseAmbPedProvNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseAmbPedProvNubeMy()
        {

        }

        public bool InsertAmbiente(Int64 Consecutivo, int IdSucursal, string Observaciones, int Statuss)
        {
            string SQL = "INSERT ambientepedidosaproveedor ";
            SQL += "(amb_consecutivo, ";
            SQL += "amb_idsucursal, ";
            SQL += "amb_observaciones, ";
            SQL += "amb_status) ";
            SQL += "VALUES ";
            SQL += "(@amb_consecutivo, ";
            SQL += "@amb_idsucursal, ";
            SQL += "@amb_observaciones, ";
            SQL += "@amb_status)";

            MySql.Data.MySqlClient.MySqlCommand comando = new MySql.Data.MySqlClient.MySqlCommand(SQL);

            comando.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            comando.Parameters.AddWithValue("@amb_observaciones", Observaciones);
            comando.Parameters.AddWithValue("@amb_status", Statuss);

            return ClassConexion.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Maximum plus one, read through LeerLongNubeMy.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            string SQL = "SELECT ";
            SQL += "MAX(amb_consecutivo) AS amb_consecutivo ";
            SQL += "FROM ambientepedidosaproveedor ";

            return ClassConexion.LeerLongNubeMy(SQL) + 1;
        }

        /// <summary>
        /// Same parse-and-compare filter as the SQL Server backend, read through LeerTablaNubeMy.
        /// </summary>
        public System.Data.DataTable LeerModoProtegido(string Consecutivo)
        {
            long consecutivoNumero;
            long.TryParse(Consecutivo, NumberStyles.Integer, CultureInfo.InvariantCulture, out consecutivoNumero);

           string SQL = "SELECT * ";
            SQL += "FROM ambientepedidosaproveedor ";
            SQL += "WHERE amb_consecutivo > " + consecutivoNumero.ToString(CultureInfo.InvariantCulture);

            return ClassConexion.LeerTablaNubeMy(SQL);
        }
    }
}
