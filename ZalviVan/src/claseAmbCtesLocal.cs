/*
 * Keeps one branch's client settings in the local zzambienteclientes table. The constructor that
 * takes a branch id loads the first stored row into the properties. Writes come in two forms.
 * InsertAmbientestr and DeleteAmbientestr return SQL text, each statement ended by a semicolon and
 * a new line so they can be joined into a script. InsertAmbiente and DeleteAmbiente run
 * parameterized commands at once through ClassC. LeerUltimaImportacion reports the highest
 * consecutive stored locally.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseAmbCtesLocal
    {
        #region DECLARACIÓN DE PROPIEDADES

        /// <summary>
        /// Used only by the constructor, to check the loaded table before reading from it.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();
        private claseConexion ClassC = new claseConexion();

        public int IdSucursal { get; set; }
        public string Estado { get; set; } = string.Empty;
        public string Municipio { get; set; } = string.Empty;
        public string Localidad { get; set; } = string.Empty;
        public string Pais { get; set; } = string.Empty;
        public bool BuscarEnTiempoReal { get; set; }
        public bool NumeroClienteManual { get; set; }

        #endregion

        #region CONSTRUCTORES
        public claseAmbCtesLocal() { } // Constructor

        public claseAmbCtesLocal(int idsucursal)
        {
            DataTable Datos = LeerAmbienteDeSucursal(idsucursal);
            // If DatatableWhithRows rejects the table, every property keeps its initializer:
            // IdSucursal stays 0, the strings stay empty and the flags stay false.
            if (ClassAb.DatatableWhithRows(Datos))
            {
                // Only the first row is read; any further rows of the branch are ignored.
                IdSucursal = Convert.ToInt32(Datos.Rows[0]["amb_idsucursal"]);
                Estado = Datos.Rows[0]["amb_estado"].ToString();
                Municipio = Datos.Rows[0]["amb_municipio"].ToString();
                Localidad = Datos.Rows[0]["amb_localidad"].ToString();
                Pais = Datos.Rows[0]["amb_pais"].ToString();
                // Convert.ToBoolean throws on DBNull, so a null flag column makes the constructor
                // fail. A nonzero number reads as true.
                BuscarEnTiempoReal = Convert.ToBoolean(Datos.Rows[0]["amb_buscarentiemporeal"]);
                NumeroClienteManual = Convert.ToBoolean(Datos.Rows[0]["amb_numeroclientemanual"]);
            }
        }
        #endregion

        #region CONFIGURA AMBIENTE
        // Escapa las comillas simples de un texto
        private static string Escapar(string valor)
        {
            // Doubles single quotes and maps null to an empty string, so each text value stays one
            // quoted literal. For example, it's becomes it''s.
            return (valor ?? string.Empty).Replace("'", "''");
        }

        // Inserta un ambiente
        public string InsertAmbientestr(long Consecutivo, int IdSucursal, string Estado, string Municipio,
            string Localidad, string Pais, int buscarentiemporeal, int numeroclientemanual)
        {
            // Returns text only. Estado, Municipio, Localidad and Pais are escaped and quoted, and
            // the two int flags are written bare. For example, Consecutivo 5, IdSucursal 2 and
            // flags 1 and 0 give VALUES (5,2,'...','...','...','...',1,0);.
            return string.Format("INSERT zzambienteclientes " +
                                 "(amb_consecutivo, " +
                                 "amb_idsucursal, " +
                                 "amb_estado, " +
                                 "amb_municipio, " +
                                 "amb_localidad, " +
                                 "amb_pais, " +
                                 "amb_buscarentiemporeal, " +
                                 "amb_numeroclientemanual) " +
                                 "VALUES " +
                                 "({0}," +
                                 "{1}," +
                                 "'{2}'," +
                                 "'{3}'," +
                                 "'{4}'," +
                                 "'{5}'," +
                                 "{6}," +
                                 "{7});" + Environment.NewLine,
                           Consecutivo, IdSucursal, Escapar(Estado), Escapar(Municipio), Escapar(Localidad), Escapar(Pais), buscarentiemporeal, numeroclientemanual);
        }

        // Inserta un ambiente
        public bool InsertAmbiente(long Consecutivo, int IdSucursal, string Estado, string Municipio,
            string Localidad, string Pais, int buscarentiemporeal, int numeroclientemanual)
        {
            // Inserts the same row as InsertAmbientestr but runs at once with parameters, so the
            // text values are passed without escaping.
            SqlCommand MyCommand = new SqlCommand("INSERT zzambienteclientes " +
                                                  "(amb_consecutivo, " +
                                                  "amb_idsucursal, " +
                                                  "amb_estado, " +
                                                  "amb_municipio, " +
                                                  "amb_localidad, " +
                                                  "amb_pais, " +
                                                  "amb_buscarentiemporeal, " +
                                                  "amb_numeroclientemanual) " +
                                                  "VALUES " +
                                                  "(@amb_consecutivo, " +
                                                  "@amb_idsucursal, " +
                                                  "@amb_estado, " +
                                                  "@amb_municipio, " +
                                                  "@amb_localidad, " +
                                                  "@amb_pais, " +
                                                  "@amb_buscarentiemporeal, " +
                                                  "@amb_numeroclientemanual)");
            MyCommand.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            MyCommand.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            MyCommand.Parameters.AddWithValue("@amb_estado", Estado);
            MyCommand.Parameters.AddWithValue("@amb_municipio", Municipio);
            MyCommand.Parameters.AddWithValue("@amb_localidad", Localidad);
            MyCommand.Parameters.AddWithValue("@amb_pais", Pais);
            MyCommand.Parameters.AddWithValue("@amb_buscarentiemporeal", buscarentiemporeal);
            MyCommand.Parameters.AddWithValue("@amb_numeroclientemanual", numeroclientemanual);

            return ClassC.EjecutarComandoLocal(MyCommand);
        }

        // Elimina el ambiente de una sucursal
        public string DeleteAmbientestr(int idsucursal)
        {
            // Removes every row of the branch. Placed before an InsertAmbientestr for the same
            // branch in one script, it replaces that branch's settings when the script runs.
            return string.Format("DELETE FROM zzambienteclientes " +
                                 "WHERE amb_idsucursal = {0};" + Environment.NewLine,
                                 idsucursal);
        }

        // Elimina el ambiente de una sucursal
        public bool DeleteAmbiente(int IdSucursal)
        {
            // Runs at once with the branch id as a parameter, unlike DeleteAmbientestr.
            SqlCommand MyCommand = new SqlCommand("DELETE FROM zzambienteclientes " +
                                                  "WHERE amb_idsucursal = @amb_idsucursal");
            MyCommand.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);

            return ClassC.EjecutarComandoLocal(MyCommand);
        }

        /// <summary>
        /// Función que regresa un datatable con el ambiente de la sucursal actual
        /// </summary>
        public DataTable LeerAmbienteDeSucursal(int IdSucursal)
        {
            string MyQuery = "SELECT * ";
            MyQuery += "FROM zzambienteclientes ";
            // The int id is appended as text; being an int, it adds only digits and perhaps a
            // minus sign.
            MyQuery += "WHERE amb_idsucursal = " + IdSucursal.ToString();

            return ClassC.LeerTablaLocal(MyQuery);
        }

        /// <summary>
        /// Returns the local maximum amb_consecutivo as text. A cloud LeerModoProtegido call with
        /// this value returns only the rows stamped above it.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string MyQuery = "SELECT ";
            MyQuery += "MAX(amb_consecutivo) AS amb_consecutivo ";
            MyQuery += "FROM zzambienteclientes ";

            return ClassC.LeerStringLocal(MyQuery, true);
        }
        #endregion
    }
}
