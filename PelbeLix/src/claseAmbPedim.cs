/*
 * Records and reads rows of the customs-entry environment table, each carrying a starting year.
 * claseAmbPedim checks claseTemporal.NubeAmazon on every call. It passes the arguments to
 * claseAmbPedimNubeMy, built on MySqlCommand, when the flag is true, and to claseAmbPedimNube,
 * built on SqlCommand, when it is false. Both backends send identical SQL to ambientepedimentos
 * through claseConexion. claseAmbPedimLocal keeps the same columns in zzambientepedimentos through
 * the local connection methods and can delete by branch. SiguienteConsecutivo supplies the
 * amb_consecutivo for InsertAmbiente, and LeerModoProtegido returns the rows numbered above a
 * given value.
 */
using System;
using System.Data;
using System.Globalization;

namespace PelbeLix{

    /// <summary>
    /// Holds one instance of each cloud backend for its lifetime.
    /// </summary>
    class claseAmbPedim
    {
        claseAmbPedimNube ClassAmbPedim = new claseAmbPedimNube();
        claseAmbPedimNubeMy ClassAmbPedimMy = new claseAmbPedimNubeMy();

        public claseAmbPedim()
        {

        }

        /// <summary>
        /// AnioInicial goes to amb_anioinicial unchanged; no range check on the year is made here.
        /// </summary>
        public bool InsertAmbiente(Int64 Consecutivo, int IdSucursal, int AnioInicial, int Statuss)
        {
            bool flag = false;

            if (claseTemporal.NubeAmazon) {
                flag = this.ClassAmbPedimMy.InsertAmbiente(Consecutivo, IdSucursal, AnioInicial, Statuss);
            }            else             {
                flag = this.ClassAmbPedim.InsertAmbiente(Consecutivo, IdSucursal, AnioInicial, Statuss);
            }
            return flag;
        }

        /// <summary>
        /// Returns the chosen backend's maximum plus one.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            Int64 num = 0;

            if (claseTemporal.NubeAmazon){
                num = this.ClassAmbPedimMy.SiguienteConsecutivo();
            }else{
                num = this.ClassAmbPedim.SiguienteConsecutivo();
            }
            return num;
        }

        /// <summary>
        /// The text is parsed by the backend, not here.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable dataTable = new DataTable();
            if (claseTemporal.NubeAmazon){
                dataTable = this.ClassAmbPedimMy.LeerModoProtegido(Consecutivo);
            }else{
                dataTable = this.ClassAmbPedim.LeerModoProtegido(Consecutivo);
            }
            return dataTable;
        }
    }

    /// <summary>
    /// Local mirror under the zz prefix, run through claseConexion's local methods.
    /// </summary>
    class claseAmbPedimLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public claseAmbPedimLocal()
        {

        }

        public bool InsertAmbiente(Int64 Consecutivo, int IdSucursal, int AnioInicial, int Statuss)
        {
            string SQL = "INSERT zzambientepedimentos ";
            SQL += "(amb_consecutivo, ";
            SQL += "amb_idsucursal, ";
            SQL += "amb_anioinicial, ";
            SQL += "amb_status) ";
            SQL += "VALUES ";
            SQL += "(@amb_consecutivo, ";
            SQL += "@amb_idsucursal, ";
            SQL += "@amb_anioinicial, ";
            SQL += "@amb_status)";

            System.Data.SqlClient.SqlCommand comando = new System.Data.SqlClient.SqlCommand(SQL);

            comando.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            comando.Parameters.AddWithValue("@amb_anioinicial", AnioInicial);
            comando.Parameters.AddWithValue("@amb_status", Statuss);

            return ClassConexion.EjecutarComandoLocal(comando);
        }

        /// <summary>
        /// Deletes every row with the branch id, whatever its year or number.
        /// </summary>
        public bool DeleteAmbiente(int IdSucursal)
        {
            string SQL = "DELETE FROM zzambientepedimentos ";
            SQL += "WHERE amb_idsucursal = @amb_idsucursal";

            System.Data.SqlClient.SqlCommand comando = new System.Data.SqlClient.SqlCommand(SQL);

            comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            return ClassConexion.EjecutarComandoLocal(comando);
        }

        /// <summary>
        /// Reports the top stored number as text, without the plus one applied by the cloud
        /// classes.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string SQL = "SELECT ";
            SQL += "MAX(amb_consecutivo) AS amb_consecutivo ";
            SQL += "FROM zzambientepedimentos ";

            return ClassConexion.LeerStringLocal(SQL, true);
        }
    }

    /// <summary>
    /// SQL Server backend that claseAmbPedim uses when NubeAmazon is false.
    /// </summary>
    class claseAmbPedimNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseAmbPedimNube()
        {

        }

        public bool InsertAmbiente(Int64 Consecutivo, int IdSucursal, int AnioInicial, int Statuss)
        {
            string SQL = "INSERT ambientepedimentos ";
            SQL += "(amb_consecutivo, ";
            SQL += "amb_idsucursal, ";
            SQL += "amb_anioinicial, ";
            SQL += "amb_status) ";
            SQL += "VALUES ";
            SQL += "(@amb_consecutivo, ";
            SQL += "@amb_idsucursal, ";
            SQL += "@amb_anioinicial, ";
            SQL += "@amb_status)";

            System.Data.SqlClient.SqlCommand comando = new System.Data.SqlClient.SqlCommand(SQL);

            comando.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            comando.Parameters.AddWithValue("@amb_anioinicial", AnioInicial);
            comando.Parameters.AddWithValue("@amb_status", Statuss);

            return ClassConexion.EjecutarComandoNube(comando);
        }

        /// <summary>
        /// If the largest stored amb_consecutivo is 99, the method returns 100.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            string SQL = "SELECT ";
            SQL += "MAX(amb_consecutivo) AS amb_consecutivo ";
            SQL += "FROM ambientepedimentos ";

            return ClassConexion.LeerLongNube(SQL) + 1;
        }

        /// <summary>
        /// Unparsable or missing text gives 0, so every row above 0 comes back. "99" returns the
        /// rows whose amb_consecutivo exceeds 99.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long consecutivoNumero;
            long.TryParse(Consecutivo, NumberStyles.Integer, CultureInfo.InvariantCulture, out consecutivoNumero);

           string SQL = "SELECT * ";
            SQL += "FROM ambientepedimentos ";
            SQL += "WHERE amb_consecutivo > " + consecutivoNumero.ToString(CultureInfo.InvariantCulture);

            return ClassConexion.LeerTablaNube(SQL);
        }
    }

    /// <summary>
    /// MySQL backend that claseAmbPedim uses when NubeAmazon is true; same SQL, through the NubeMy
    /// methods of claseConexion.
    /// </summary>
    class claseAmbPedimNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseAmbPedimNubeMy()
        {

        }

        public bool InsertAmbiente(Int64 Consecutivo, int IdSucursal, int AnioInicial, int Statuss)
        {
            string SQL = "INSERT ambientepedimentos ";
            SQL += "(amb_consecutivo, ";
            SQL += "amb_idsucursal, ";
            SQL += "amb_anioinicial, ";
            SQL += "amb_status) ";
            SQL += "VALUES ";
            SQL += "(@amb_consecutivo, ";
            SQL += "@amb_idsucursal, ";
            SQL += "@amb_anioinicial, ";
            SQL += "@amb_status)";

            MySql.Data.MySqlClient.MySqlCommand comando = new MySql.Data.MySqlClient.MySqlCommand(SQL);

            comando.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            comando.Parameters.AddWithValue("@amb_anioinicial", AnioInicial);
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
            SQL += "FROM ambientepedimentos ";

            return ClassConexion.LeerLongNubeMy(SQL) + 1;
        }

        /// <summary>
        /// Same filter rule as the SQL Server version, read through LeerTablaNubeMy.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long consecutivoNumero;
            long.TryParse(Consecutivo, NumberStyles.Integer, CultureInfo.InvariantCulture, out consecutivoNumero);

           string SQL = "SELECT * ";
            SQL += "FROM ambientepedimentos ";
            SQL += "WHERE amb_consecutivo > " + consecutivoNumero.ToString(CultureInfo.InvariantCulture);

            return ClassConexion.LeerTablaNubeMy(SQL);
        }
    }
}
