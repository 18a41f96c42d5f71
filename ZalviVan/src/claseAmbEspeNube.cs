/*
 * Writes and reads the special settings in the cloud ambienteespecial table, using two classes
 * with the same methods. claseAmbEspeNube sends SqlCommand objects and queries through the Nube
 * methods of claseConexion, and claseAmbEspeNubeMy sends MySqlCommand objects through the NubeMy
 * methods. UpdateAmbiente overwrites a branch's quantities and consecutive. SiguienteConsecutivo
 * returns one above the current maximum. LeerModoProtegido returns the rows of every branch whose
 * consecutive is above a given one.
 */
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseAmbEspeNube
    {
        #region Declaración de propiedades

        private claseConexion ClassConexion = new claseConexion();

        #endregion

        //Constructor
        public claseAmbEspeNube()
        {
        }

        #region Configura Ambiente
        //Actualiza el ambiente de una sucursal
        public bool UpdateAmbiente(long consecutivo, int idsucursal, decimal numerobolasharina, decimal numerosacosharina, decimal numeropaquetesharina)
        {
            // The decimals go as typed parameters, not as text, so no culture formatting is
            // involved. Every row of the branch is overwritten, and no row is added if the branch
            // has none.
            SqlCommand MyCommand = new SqlCommand("UPDATE ambienteespecial SET " +
                                                        "amb_consecutivo = @amb_consecutivo, " +
                                                        "amb_numerobolasharina = @amb_numerobolasharina, " +
                                                        "amb_numerosacosharina = @amb_numerosacosharina, " +
                                                        "amb_numeropaquetesharina = @amb_numeropaquetesharina " +
                                                  "WHERE amb_idsucursal = @amb_idsucursal");
            MyCommand.Parameters.AddWithValue("@amb_consecutivo", consecutivo);
            MyCommand.Parameters.AddWithValue("@amb_idsucursal", idsucursal);
            MyCommand.Parameters.AddWithValue("@amb_numerobolasharina", numerobolasharina);
            MyCommand.Parameters.AddWithValue("@amb_numerosacosharina", numerosacosharina);
            MyCommand.Parameters.AddWithValue("@amb_numeropaquetesharina", numeropaquetesharina);

            return ClassConexion.EjecutarComandoNube(MyCommand);
        }

        // Retorna el siguiente consecutivo para ambiente especial
        public long SiguienteConsecutivo()
        {
            string MyQuery = "SELECT ";
            MyQuery += "MAX(amb_consecutivo) AS amb_consecutivo ";
            MyQuery += "FROM ambienteespecial ";

            // If the highest stored consecutive is 41, this returns 42. An update stamped with
            // that number sits above every earlier consecutive.
            return ClassConexion.LeerLongNube(MyQuery) + 1;
        }

        //Lee los valores del ambiente sin importar la sucursal
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valor;
            // Unparseable text, null included, leaves valor at 0, so every row above 0 comes back.
            long.TryParse(Consecutivo, out valor);

            string MyQuery = "SELECT * ";
            MyQuery += "FROM ambienteespecial ";
            // The comparison is strictly greater, so passing 42 skips the row stamped 42 and
            // returns the rows stamped 43 and up.
            MyQuery += "WHERE amb_consecutivo > " + valor.ToString();

            return ClassConexion.LeerTablaNube(MyQuery);
        }
        #endregion
    }

    /// <summary>
    /// Same contract as claseAmbEspeNube; only the command type and the claseConexion methods
    /// differ.
    /// </summary>
    public class claseAmbEspeNubeMy
    {
        #region Declaración de propiedades

        private claseConexion ClassConexion = new claseConexion();

        #endregion

        //Constructor
        public claseAmbEspeNubeMy()
        {
        }

        #region Configura Ambiente
        //Actualiza el ambiente de una sucursal
        public bool UpdateAmbiente(long consecutivo, int idsucursal, decimal numerobolasharina, decimal numerosacosharina, decimal numeropaquetesharina)
        {

            // Uses the same @name placeholders as the SqlCommand version, bound by name through
            // AddWithValue.
            MySqlCommand MyCommand = new MySqlCommand("UPDATE ambienteespecial SET " +
                                                        "amb_consecutivo = @amb_consecutivo, " +
                                                        "amb_numerobolasharina = @amb_numerobolasharina, " +
                                                        "amb_numerosacosharina = @amb_numerosacosharina, " +
                                                        "amb_numeropaquetesharina = @amb_numeropaquetesharina " +
                                                  "WHERE amb_idsucursal = @amb_idsucursal");
            MyCommand.Parameters.AddWithValue("@amb_consecutivo", consecutivo);
            MyCommand.Parameters.AddWithValue("@amb_idsucursal", idsucursal);
            MyCommand.Parameters.AddWithValue("@amb_numerobolasharina", numerobolasharina);
            MyCommand.Parameters.AddWithValue("@amb_numerosacosharina", numerosacosharina);
            MyCommand.Parameters.AddWithValue("@amb_numeropaquetesharina", numeropaquetesharina);

            return ClassConexion.EjecutarComandoNubeMy(MyCommand);
        }

        // Retorna el siguiente consecutivo para ambiente especial
        public long SiguienteConsecutivo()
        {
            string MyQuery = "SELECT ";
            MyQuery += "MAX(amb_consecutivo) AS amb_consecutivo ";
            MyQuery += "FROM ambienteespecial ";

            // A maximum of 41 gives 42 here too.
            return ClassConexion.LeerLongNubeMy(MyQuery) + 1;
        }

        //Lee los valores del ambiente sin importar la sucursal
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valor;
            // Unparseable text again becomes 0, which returns every row above 0.
            long.TryParse(Consecutivo, out valor);

            string MyQuery = "SELECT * ";
            MyQuery += "FROM ambienteespecial ";
            MyQuery += "WHERE amb_consecutivo > " + valor.ToString();

            return ClassConexion.LeerTablaNubeMy(MyQuery);
        }
        #endregion
    }
}
