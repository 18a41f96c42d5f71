/*
 * Mirrors the SQL Server class for a MySQL connection, working on the same sucursalesimpresoras
 * columns. InsertImpresora builds a parameterized MySqlCommand and hands it to
 * EjecutarComandoNubeMy. SiguienteConsecutivo returns a MySQL SET fragment, using IFNULL, that
 * computes the next emp_consecutivo. LeerModoProtegido reads the rows above a given consecutivo
 * through LeerTablaNubeMy. The class holds no state apart from its connection helper. The caller
 * chooses the consecutivo to insert, because nothing here links the fragment to the insert.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Data;

namespace PelbeLix
{
    class claseSucursalesImpresorasNubeMy
    {
        #region Instancias

        /// <summary>
        /// Helper whose MySQL methods run all the commands and queries below. Each instance gets
        /// its own.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        #endregion
        #region Metodo Insercion

        /// <summary>
        /// Inserta la impresora correspondiente a la sucursal, para que se lean las que estan en el equipo.
        /// </summary>
        public bool InsertImpresora(long consecutivo, int IdSucursal, int CopiasNormalT1, 
            int CopiasCreditoT1, int CopiasApartadoT1, int CopiasDomicilioT1, int CopiasNormalT2, 
            int CopiasCreditoT2, int CopiasApartadoT2, int CopiasDomicilioT2, int CopiasNormalT3, 
            int CopiasCreditoT3, int CopiasApartadoT3, int CopiasDomicilioT3, int CopiasTicketCancelado, 
            int CopiasAboCre, int CopiasAboApa, int CopiasAboDom, int CopiasCorEntrada, 
            int CopiasCorRetLibre, int CopiasCorRetBoveda, int CopiasCorPagoProv, int CopiasCorValeEmple, 
            int CopiasDocNormal, int CopiasDocCredito, int CopiasDocApartado, int CopiasDocDomicilio)
        {
            // The column names and the placeholders must stay in step: 27 of each, in the same
            // order, with each value landing in the column at its position. MySQL also accepts
            // INSERT without INTO.
            string Insert = "INSERT sucursalesimpresoras ";
            Insert = Insert + "(emp_consecutivo, ";
            Insert = Insert + "emp_idsucursal, ";
            Insert = Insert + "emp_copiasnormal1, ";
            Insert = Insert + "emp_copiascredito1, ";
            Insert = Insert + "emp_copiasapartado1, ";
            Insert = Insert + "emp_copiasdomicilio1, ";
            Insert = Insert + "emp_copiasnormal2, ";
            Insert = Insert + "emp_copiascredito2, ";
            Insert = Insert + "emp_copiasapartado2, ";
            Insert = Insert + "emp_copiasdomicilio2, ";
            Insert = Insert + "emp_copiasnormal3, ";
            Insert = Insert + "emp_copiascredito3, ";
            Insert = Insert + "emp_copiasapartado3, ";
            Insert = Insert + "emp_copiasdomicilio3, ";
            Insert = Insert + "emp_copiasticketcancelado, ";
            Insert = Insert + "emp_copiasabocredito, ";
            Insert = Insert + "emp_copiasaboapartado, ";
            Insert = Insert + "emp_copiasabodomicilio, ";
            Insert = Insert + "emp_copiascorentrada, ";
            Insert = Insert + "emp_copiascorretiro, ";
            Insert = Insert + "emp_copiascorretiroboveda, ";
            Insert = Insert + "emp_copiascorpagoproveedor, ";
            Insert = Insert + "emp_copiascorvaleempleado, ";
            Insert = Insert + "emp_copiasdocnormal, ";
            Insert = Insert + "emp_copiasdoccredito, ";
            Insert = Insert + "emp_copiasdocapartado, ";
            Insert = Insert + "emp_copiasdocdomicilio) ";
            Insert = Insert + "VALUES ";
            // The numbered trailing comments end at 26. @emp_copiasdocdomicilio is the 27th
            // placeholder.
            Insert = Insert + "(@emp_consecutivo, ";//+1
            Insert = Insert + "@emp_idsucursal, ";//2
            Insert = Insert + "@emp_copiasnormal1, ";//3
            Insert = Insert + "@emp_copiascredito1, ";//4
            Insert = Insert + "@emp_copiasapartado1, ";//5
            Insert = Insert + "@emp_copiasdomicilio1, ";//6
            Insert = Insert + "@emp_copiasnormal2, ";//7
            Insert = Insert + "@emp_copiascredito2, ";//8
            Insert = Insert + "@emp_copiasapartado2, ";//9
            Insert = Insert + "@emp_copiasdomicilio2, ";//10
            Insert = Insert + "@emp_copiasnormal3, ";//11
            Insert = Insert + "@emp_copiascredito3, ";//12
            Insert = Insert + "@emp_copiasapartado3, ";//13
            Insert = Insert + "@emp_copiasdomicilio3, ";//14
            Insert = Insert + "@emp_copiasticketcancelado, ";//15
            Insert = Insert + "@emp_copiasabocredito, ";//16
            Insert = Insert + "@emp_copiasaboapartado, ";//17
            Insert = Insert + "@emp_copiasabodomicilio, ";//18
            Insert = Insert + "@emp_copiascorentrada, ";//19
            Insert = Insert + "@emp_copiascorretiro, ";//20
            Insert = Insert + "@emp_copiascorretiroboveda, ";//21
            Insert = Insert + "@emp_copiascorpagoproveedor, ";//22
            Insert = Insert + "@emp_copiascorvaleempleado, ";//23
            Insert = Insert + "@emp_copiasdocnormal, ";//24
            Insert = Insert + "@emp_copiasdoccredito, ";//25
            Insert = Insert + "@emp_copiasdocapartado, ";//26
            Insert = Insert + "@emp_copiasdocdomicilio)";
            // MySqlCommand is built from the text alone. EjecutarComandoNubeMy is given the
            // command, and its bool is returned unchanged.
            MySqlCommand Query = new MySqlCommand(Insert);
            // The names must match the text's placeholders exactly, including the @ sign. The
            // provider infers the types from the values: a long for consecutivo, int for the rest.
            Query.Parameters.AddWithValue("@emp_consecutivo", consecutivo);
            Query.Parameters.AddWithValue("@emp_idsucursal", IdSucursal);
            Query.Parameters.AddWithValue("@emp_copiasnormal1", CopiasNormalT1);
            Query.Parameters.AddWithValue("@emp_copiascredito1", CopiasCreditoT1);
            Query.Parameters.AddWithValue("@emp_copiasapartado1", CopiasApartadoT1);
            Query.Parameters.AddWithValue("@emp_copiasdomicilio1", CopiasDomicilioT1);
            Query.Parameters.AddWithValue("@emp_copiasnormal2", CopiasNormalT2);
            Query.Parameters.AddWithValue("@emp_copiascredito2", CopiasCreditoT2);
            Query.Parameters.AddWithValue("@emp_copiasapartado2", CopiasApartadoT2);
            Query.Parameters.AddWithValue("@emp_copiasdomicilio2", CopiasDomicilioT2);
            Query.Parameters.AddWithValue("@emp_copiasnormal3", CopiasNormalT3);
            Query.Parameters.AddWithValue("@emp_copiascredito3", CopiasCreditoT3);
            Query.Parameters.AddWithValue("@emp_copiasapartado3", CopiasApartadoT3);
            Query.Parameters.AddWithValue("@emp_copiasdomicilio3", CopiasDomicilioT3);
            Query.Parameters.AddWithValue("@emp_copiasticketcancelado", CopiasTicketCancelado);
            Query.Parameters.AddWithValue("@emp_copiasabocredito", CopiasAboCre);
            Query.Parameters.AddWithValue("@emp_copiasaboapartado", CopiasAboApa);
            Query.Parameters.AddWithValue("@emp_copiasabodomicilio", CopiasAboDom);
            Query.Parameters.AddWithValue("@emp_copiascorentrada", CopiasCorEntrada);
            // CopiasCorRetLibre is written to emp_copiascorretiro. The C# names and the column
            // names differ here.
            Query.Parameters.AddWithValue("@emp_copiascorretiro", CopiasCorRetLibre);
            Query.Parameters.AddWithValue("@emp_copiascorretiroboveda", CopiasCorRetBoveda);
            Query.Parameters.AddWithValue("@emp_copiascorpagoproveedor", CopiasCorPagoProv);
            Query.Parameters.AddWithValue("@emp_copiascorvaleempleado", CopiasCorValeEmple);
            Query.Parameters.AddWithValue("@emp_copiasdocnormal", CopiasDocNormal);
            Query.Parameters.AddWithValue("@emp_copiasdoccredito", CopiasDocCredito);
            Query.Parameters.AddWithValue("@emp_copiasdocapartado", CopiasDocApartado);
            Query.Parameters.AddWithValue("@emp_copiasdocdomicilio", CopiasDocDomicilio);
            return ClassConexion.EjecutarComandoNubeMy(Query);
        }

        #endregion

        #region Metodo de procedimiento

        /// <summary>
        /// Se almacena el consecutivo
        /// </summary>
        /// <param name="consecutivo">Nombre de la variable que recibe el consecutivo.</param>
        public string SiguienteConsecutivo(string consecutivo)
        {
           
            // Returns a statement, not a value. For "@Sig" it yields SET @Sig = (SELECT
            // IFNULL(MAX(emp_consecutivo), 0) + 1 ...); and a newline, meant to be joined into a
            // larger MySQL script. IFNULL plays the part that ISNULL plays in T-SQL. An empty
            // table gives NULL, then 0, so the result is 1, and a highest value of 41 gives 42.
            // The variable name is inserted as given.
            return "SET " + consecutivo + " = (SELECT IFNULL(MAX(emp_consecutivo), 0) + 1 FROM sucursalesimpresoras); " + Environment.NewLine;
        }

        #endregion
        /// <summary>
        /// Lee las impresoras de sucursales con consecutivo mayor al indicado
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // When Consecutivo cannot be parsed, being null, empty, non-numeric or too large for a
            // long, ValorConsecutivo stays 0. The read then covers all rows with a consecutivo
            // above 0.
            long ValorConsecutivo;
            long.TryParse(Consecutivo, out ValorConsecutivo);
            string Query = "SELECT * ";
            Query = Query + "FROM sucursalesimpresoras ";
            // Only the parsed number is written into the WHERE clause. The greater-than test
            // excludes the given value itself, so with 100 the first row returned has 101 or more.
            Query = Query + "WHERE emp_consecutivo > " + ValorConsecutivo.ToString();
            // The table comes straight from LeerTablaNubeMy, whose handling of errors and empty
            // results is its own.
            return ClassConexion.LeerTablaNubeMy(Query);
        }
    }
}
