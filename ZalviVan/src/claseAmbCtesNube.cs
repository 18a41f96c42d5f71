/*
 * Writes and reads client settings in the cloud ambienteclientes table, using SqlCommand and plain
 * queries run through the Nube methods of claseConexion. UpdateAmbiente overwrites a branch's row
 * with a new consecutive. SiguienteConsecutivo either returns the next consecutive as a number or
 * builds T-SQL that computes it inside a script. LeerModoProtegido returns the rows whose
 * consecutive is above a given one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseAmbCtesNube
    {
        #region Declaración de propiedades

        private claseConexion ClassC = new claseConexion();

        #endregion

        //Constructor
        public claseAmbCtesNube()
        {
        }

        #region Configura Ambiente
        // Actualiza el ambiente de una sucursal
        public bool UpdateAmbiente(long Consecutivo, int IdSucursal, string Estado,
            string Municipio, string Localidad, string Pais, int buscarentiemporeal, int numeroclientemanual)
        {
            // Matches on amb_idsucursal only: every row of the branch is overwritten, and no row
            // is added for a branch without one.
            SqlCommand MyCommand = new SqlCommand("UPDATE ambienteclientes SET " +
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

            return ClassC.EjecutarComandoNube(MyCommand);
        }

        // Retorna el siguiente consecutivo para ambiente de clientes
        public long SiguienteConsecutivo()
        {
            string MyQuery = "SELECT ";
            MyQuery += "MAX(amb_consecutivo) AS amb_consecutivo ";
            MyQuery += "FROM ambienteclientes ";

            // If the highest stored consecutive is 41, this returns 42.
            return ClassC.LeerLongNube(MyQuery) + 1;
        }

        //Función para obtener el siguiente consecutivo de forma dinámica en el servidor Nube
        public string SiguienteConsecutivo(string consecutivo)
        {
            // Builds T-SQL, not a value. For @sig it gives DECLARE @sig BIGINT; and then SET @sig
            // = (SELECT MAX(amb_consecutivo) + 1 FROM ambienteclientes);, each on its own line.
            // The name goes in as given, so it must be a T-SQL variable name, and the statements
            // that use it must run in the same batch. On an empty table MAX is NULL, so the
            // variable is NULL.
            string res = "DECLARE " + consecutivo + " BIGINT; " + Environment.NewLine;
            res += "SET " + consecutivo + " = (SELECT MAX(amb_consecutivo) + 1 FROM ambienteclientes); " + Environment.NewLine;
            return res;
        }

        // Lee los Ambientes de Clientes (protegido)
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valor;
            // Unparseable text, null included, leaves valor at 0, so every row above 0 is
            // returned.
            long.TryParse(Consecutivo, out valor);

            string MyQuery = "SELECT * ";
            MyQuery += "FROM ambienteclientes ";
            MyQuery += "WHERE amb_consecutivo > " + valor.ToString();

            return ClassC.LeerTablaNube(MyQuery);
        }
        #endregion
    }
}
