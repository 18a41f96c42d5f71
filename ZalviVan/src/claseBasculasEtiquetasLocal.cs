/*
 * Keeps label layouts in the local table zzbasculasetiquetas and hands them to the rest of the
 * program. An instance built with an id fills its properties from the row that LeerEtiquetas
 * returns. The parameterless constructor leaves every property at its default for the caller to
 * set. InsertEtiquetaZZ and DeleteEtiquetaZZ write the table, the three list methods read it, and
 * LeerUltimaImportacion reports the highest eti_consecutivo stored. All reads and writes go
 * through the one claseConexion instance held in ClassC.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseBasculasEtiquetasLocal
    {
        /// <summary>
        /// Every method builds its SQL or command and passes it to this helper's Local methods,
        /// then returns the bool or table it gets back unchanged.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        public string Descripcion { get; set; } = string.Empty;
        public string DigitosIniciales { get; set; } = string.Empty;
        public int CodigoInicio { get; set; }
        public int CodigoLongitud { get; set; }
        public int ValorInicio { get; set; }
        public int ValorLongitud { get; set; }
        public int ValorDecimales { get; set; }
        public string Valortipo { get; set; } = string.Empty;
        public int VendedorInicio { get; set; }
        public int VendedorLongitud { get; set; }
        /// <summary>
        /// Activa and Activaint are both read from eti_activa. Convert.ToBoolean turns any nonzero
        /// number into true, so a stored 2 gives Activa true and Activaint 2. LeerEtiquetasActivas
        /// asks for eti_activa = 1, so it leaves that row out.
        /// </summary>
        public bool Activa { get; set; }
        public int Activaint { get; set; }

        public claseBasculasEtiquetasLocal()
        { }
        /// <summary>
        /// Copies the matching row into the properties. With no row the loop never runs, and the
        /// defaults (empty strings, zeros, false) stay. With several rows sharing the id, each row
        /// overwrites the previous one, so the last row returned wins. A DBNull in any numeric or
        /// flag column makes Convert throw, and the exception leaves the constructor.
        /// </summary>
        public claseBasculasEtiquetasLocal(int idetiqueta)
        {
            DataTable dt = LeerEtiquetas(idetiqueta);
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    Descripcion = row["eti_descripcion"].ToString();
                    DigitosIniciales = row["eti_digitosiniciales"].ToString();
                    CodigoInicio = Convert.ToInt32(row["eti_codigoinicio"]);
                    CodigoLongitud = Convert.ToInt32(row["eti_codigolongitud"]);
                    ValorInicio = Convert.ToInt32(row["eti_valorinicio"]);
                    ValorLongitud = Convert.ToInt32(row["eti_valorlongitud"]);
                    ValorDecimales = Convert.ToInt32(row["eti_valordecimales"]);
                    Valortipo = row["eti_valortipo"].ToString();
                    VendedorInicio = Convert.ToInt32(row["eti_vendedorinicio"]);
                    VendedorLongitud = Convert.ToInt32(row["eti_vendedorlongitud"]);
                    Activa = Convert.ToBoolean(row["eti_activa"]);
                    Activaint = Convert.ToInt32(row["eti_activa"]);
                }
            }
        }
        /// <summary>
        /// Adds one row without checking whether idetiqueta is already stored, so repeated imports
        /// can leave several rows with one eti_id. consecutivo is the value LeerUltimaImportacion
        /// later reads back as the maximum. activa is an int, the same form Activaint holds.
        /// </summary>
        public bool InsertEtiquetaZZ(long consecutivo, int idetiqueta, string descripcion, string digitosiniciales, int codigoinicio, int codigolongitud, int valorinicio, int valorlongitud, int valordecimales, string valortipo, int vendedorinicio, int vendedorlongitud, int activa)
        {
            var command = new SqlCommand("INSERT zzbasculasetiquetas " +
                "(eti_consecutivo, " +
                "eti_id, " +
                "eti_descripcion, " +
                "eti_digitosiniciales, " +
                "eti_codigoinicio, " +
                "eti_codigolongitud, " +
                "eti_valorinicio, " +
                "eti_valorlongitud, " +
                "eti_valordecimales, " +
                "eti_valortipo, " +
                "eti_vendedorinicio, " +
                "eti_vendedorlongitud, " +
                "eti_activa) " +
                "VALUES " +
                "(@eti_consecutivo, " +
                "@eti_id, " +
                "@eti_descripcion, " +
                "@eti_digitosiniciales, " +
                "@eti_codigoinicio, " +
                "@eti_codigolongitud, " +
                "@eti_valorinicio, " +
                "@eti_valorlongitud, " +
                "@eti_valordecimales, " +
                "@eti_valortipo, " +
                "@eti_vendedorinicio, " +
                "@eti_vendedorlongitud, " +
                "@eti_activa) ");

            command.Parameters.AddWithValue("@eti_consecutivo", consecutivo);
            command.Parameters.AddWithValue("@eti_id", idetiqueta);
            command.Parameters.AddWithValue("@eti_descripcion", descripcion);
            command.Parameters.AddWithValue("@eti_digitosiniciales", digitosiniciales);
            command.Parameters.AddWithValue("@eti_codigoinicio", codigoinicio);
            command.Parameters.AddWithValue("@eti_codigolongitud", codigolongitud);
            command.Parameters.AddWithValue("@eti_valorinicio", valorinicio);
            command.Parameters.AddWithValue("@eti_valorlongitud", valorlongitud);
            command.Parameters.AddWithValue("@eti_valordecimales", valordecimales);
            command.Parameters.AddWithValue("@eti_valortipo", valortipo);
            command.Parameters.AddWithValue("@eti_vendedorinicio", vendedorinicio);
            command.Parameters.AddWithValue("@eti_vendedorlongitud", vendedorlongitud);
            command.Parameters.AddWithValue("@eti_activa", activa);
            return ClassC.EjecutarComandoLocal(command);
        }
        /// <summary>
        /// Removes every row with this eti_id whatever its eti_consecutivo, which also clears any
        /// duplicates that InsertEtiquetaZZ left.
        /// </summary>
        public bool DeleteEtiquetaZZ(int IdEtiqueta)
        {
            var command = new SqlCommand("DELETE FROM zzbasculasetiquetas " +
                "WHERE eti_id = @eti_id");
            command.Parameters.AddWithValue("@eti_id", IdEtiqueta);
            return ClassC.EjecutarComandoLocal(command);
        }
        public DataTable LeerEtiquetas(int IdEtiqueta)
        {
            string query;

            //Seleccionar
            query = "SELECT * ";
            query += "FROM zzbasculasetiquetas ";
            // The id is an int, so only its number is appended; for example, 7 gives "... WHERE
            // eti_id = 7".
            query = query + "WHERE eti_id = " + IdEtiqueta;
            //Ejecutar
            return ClassC.LeerTablaLocal(query);
        }
        /// <summary>
        /// Unlike LeerEtiquetas, this reads every row, active or not.
        /// </summary>
        public DataTable LeerEtiquetasTodas()
        {
            string query;

            //Seleccionar
            query = "SELECT * ";
            query += "FROM zzbasculasetiquetas ";
            query += "ORDER BY eti_descripcion ASC";
            //Ejecutar
            return ClassC.LeerTablaLocal(query);
        }
        /// <summary>
        /// Same columns and order as LeerEtiquetasTodas, narrowed to rows whose flag is exactly 1.
        /// </summary>
        public DataTable LeerEtiquetasActivas()
        {
            string query;

            //Seleccionar
            query = "SELECT * ";
            query += "FROM zzbasculasetiquetas ";
            query += "WHERE eti_activa = 1 ";
            query += "ORDER BY eti_descripcion ASC";
            //Ejecutar
            return ClassC.LeerTablaLocal(query);
        }
        /// <summary>
        /// Returns the highest eti_consecutivo as text; for example, rows with 3, 5 and 9 give 9.
        /// On an empty table MAX yields NULL, and the string that comes back then is up to
        /// LeerStringLocal.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string query;

            //Seleccionar
            query = "SELECT ";
            query += "MAX(eti_consecutivo) AS eti_consecutivo ";
            query += "FROM zzbasculasetiquetas ";
            //Ejecutar
            return ClassC.LeerStringLocal(query, true);
        }
    }
}
