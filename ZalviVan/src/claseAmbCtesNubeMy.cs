/*
 * The MySQL counterpart of claseAmbCtesNube for the cloud ambienteclientes table: the same
 * statements go out as MySqlCommand objects or plain queries through the NubeMy methods of
 * claseConexion. UpdateAmbiente overwrites a branch's row with a new consecutive.
 * SiguienteConsecutivo gives the next consecutive either as a number or as SQL text.
 * LeerModoProtegido returns the rows above a given consecutive.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseAmbCtesNubeMy
    {
        #region Declaración de propiedades

        private claseConexion ClassC = new claseConexion();

        #endregion

        //Constructor
        public claseAmbCtesNubeMy()
        {
        }

        #region Configura Ambiente
        // Actualiza el ambiente de una sucursal
        public bool UpdateAmbiente(long Consecutivo, int IdSucursal, string Estado,
            string Municipio, string Localidad, string Pais, int buscarentiemporeal, int numeroclientemanual)
        {

            // Overwrites every row whose amb_idsucursal matches; a branch with no row does not get
            // one.
            MySqlCommand MyCommand = new MySqlCommand("UPDATE ambienteclientes SET " +
                                                            "amb_consecutivo = @amb_consecutivo, " +
                                                            "amb_estado = @amb_estado, " +
                                                            "amb_municipio = @amb_municipio, " +
                                                            "amb_localidad = @amb_localidad, " +
                                                            "amb_pais = @amb_pais, " +
                                                            "amb_buscarentiemporeal = @amb_buscarentiemporeal, " +
                                                            "amb_numeroclientemanual = @amb_numeroclientemanual " +
                                                      "WHERE amb_idsucursal = @amb_idsucursal");
            MyCommand.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            MyCommand.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            MyCommand.Parameters.AddWithValue("@amb_estado", Estado);
            MyCommand.Parameters.AddWithValue("@amb_municipio", Municipio);
            MyCommand.Parameters.AddWithValue("@amb_localidad", Localidad);
            MyCommand.Parameters.AddWithValue("@amb_pais", Pais);
            MyCommand.Parameters.AddWithValue("@amb_buscarentiemporeal", buscarentiemporeal);
            MyCommand.Parameters.AddWithValue("@amb_numeroclientemanual", numeroclientemanual);

            return ClassC.EjecutarComandoNubeMy(MyCommand);
        }

        // Retorna el siguiente consecutivo para ambiente de clientes
        public long SiguienteConsecutivo()
        {
            string MyQuery = "SELECT ";
            MyQuery += "MAX(amb_consecutivo) AS amb_consecutivo ";
            MyQuery += "FROM ambienteclientes ";

            // A maximum of 41 gives 42.
            return ClassC.LeerLongNubeMy(MyQuery) + 1;
        }

        //Función para obtener el siguiente consecutivo de forma dinámica en el servidor Nube
        public string SiguienteConsecutivo(string consecutivo)
        {
            // Only a SET is emitted, because a MySQL user variable such as @sig needs no DECLARE.
            // For @sig the text is SET @sig = (SELECT MAX(amb_consecutivo) + 1 FROM
            // ambienteclientes); followed by a new line. The value lasts for the connection's
            // session, and it is NULL when the table is empty.
            string res = "SET " + consecutivo + " = (SELECT MAX(amb_consecutivo) + 1 FROM ambienteclientes); " + Environment.NewLine;
            return res;
        }

        // Lee los Ambientes de Clientes (protegido)
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valor;
            // Unparseable text, null included, leaves valor at 0 and selects every row above 0.
            long.TryParse(Consecutivo, out valor);

            string MyQuery = "SELECT * ";
            MyQuery += "FROM ambienteclientes ";
            MyQuery += "WHERE amb_consecutivo > " + valor.ToString();

            return ClassC.LeerTablaNubeMy(MyQuery);
        }
        #endregion
    }
}
