using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// SQL Server back end; every command and query goes through claseConexion's cloud methods,
    /// which report success as a bool or return a DataTable.
    /// </summary>
    public class claseAulasNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseAulasNube()
        {
            // Constructor de la Clase
        }

        /// <summary>
        /// Metodo para insertar en nube los datos requeridos
        /// </summary>
        /// <param name="Nombre"> Cadena </param>
        /// <param name="FechaBack"> DateTime </param>
        /// <returns></returns>
        public bool InsertAula(string Nombre, DateTime FechaBack)
        {
            // The id is not supplied, so the aulas table must generate aul_id itself; aul_status
            // is also left to the table's default.
            SqlCommand comando = new SqlCommand( 

                "INSERT aulas " +
                   "(aul_nombre, " +
                    "aul_fechaback) " +
                "VALUES " +
                    "(@aul_nombre, " +
                    "@aul_fechaback)");

            comando.Parameters.AddWithValue("@aul_nombre", Nombre);
            comando.Parameters.AddWithValue("@aul_fechaback", FechaBack);

            return ClassConexion.EjecutarComandoNube(comando);
        }
        /// <summary>
        /// Actualiza un registro
        /// </summary>
        /// <param name="IdAula"> Numero Unico de Registro</param>
        /// <param name="Nombre"> Nombre Aula </param>
        /// <param name="FechaBack">Fecha Backup</param>
        /// <returns></returns>
        public bool UpdateAula(int IdAula, string Nombre, DateTime FechaBack)
        {
            SqlCommand comando = new SqlCommand(

                "UPDATE aulas SET " +
                    "aul_nombre = @aul_nombre, " +
                    "aul_fechaback = @aul_fechaback " +
                "WHERE aul_id = @aul_id");

            // Parameter order does not matter here because SqlClient binds by name, not by
            // position.
            comando.Parameters.AddWithValue("@aul_id", IdAula);
            comando.Parameters.AddWithValue("@aul_nombre", Nombre);
            comando.Parameters.AddWithValue("@aul_fechaback", FechaBack);

            return ClassConexion.EjecutarComandoNube(comando);
        }
        /// <summary>
        /// Elimina Logicamente un registro de Aulas
        /// </summary>
        /// <param name="IdAula"> ID Unico</param>
        /// <param name="FechaBack">Fecha de Backup</param>
        /// <returns></returns>
        public bool DeleteAula(int IdAula, DateTime FechaBack)
        {
            // Soft delete: the row stays and aul_status becomes 0, which keeps it out of
            // ListaAulas and BuscarAulas but not out of LeerAula or LeerModoProtegido.
            SqlCommand comando = new SqlCommand(

                "UPDATE aulas SET " +
                    "aul_status = 0, " +
                    "aul_fechaback = @aul_fechaback " +
                "WHERE aul_id = @aul_id");

            // Stamping aul_fechaback lets LeerModoProtegido pick up the deletion as a change after
            // the backup date.
            comando.Parameters.AddWithValue("@aul_id", IdAula);
            comando.Parameters.AddWithValue("@aul_fechaback", FechaBack);

            // Ejecutar comando
            return ClassConexion.EjecutarComandoNube(comando);
        }
        /// <summary>
        /// Obtiene datos previamente navegados
        /// </summary>
        /// <returns></returns>
        public DataTable LeerAula(int IdAula)
        {
            string consulta = "SELECT * ";
            consulta += "FROM aulas ";
            // IdAula is an int, so concatenating it cannot add SQL text.
            consulta += "WHERE aul_id = " + IdAula;

            // Ejecutando lectura y retornando valor
            return ClassConexion.LeerTablaNube(consulta);
        }
        /// <summary>
        /// Lee un DataTable con los aulas activas
        /// </summary>
        /// <returns></returns>
        public DataTable ListaAulas()
        {
            string consulta = "SELECT * ";
            consulta += "FROM aulas ";
            consulta += "WHERE aul_status = 1 ";
            consulta += "ORDER BY aul_nombre ASC";

            // Ejecucion de comando
            return ClassConexion.LeerTablaNube(consulta);
        }
        /// <summary>
        /// Lista aulas que satisfagan resultado de busqueda
        /// </summary>
        /// <param name="Letra"> Cadena de texto a buscar </param>
        /// <param name="limite">Bool: true = tiene Limite de registros en retorno</param>
        /// <param name="inicio">Si limite = true. Registro de inicio de donde se mostraran Resultados spg</param>
        /// <param name="tamanio">Si limite = true. Cantidad de registros por pagina</param>
        /// <returns></returns>
        public DataTable BuscarAulas(string Letra, bool limite, int inicio, int tamanio)
        {
            string consulta = "SELECT * ";
            consulta += "FROM aulas ";
            consulta += "WHERE aul_status = 1 ";
            // Doubling single quotes keeps the search text inside the literal; % and _ typed by
            // the user still act as LIKE wildcards. Null or empty Letra matches every active row.
            consulta += "AND (aul_nombre LIKE '%" + (Letra ?? string.Empty).Replace("'", "''") + "%') ";
            // OFFSET/FETCH is only valid after an ORDER BY, so this clause must come before the
            // paging lines.
            consulta += " ORDER BY aul_nombre ASC ";
            if (limite)
            {
                // inicio is a row count, not a page number: page 3 with tamanio 20 needs inicio
                // 40. A negative inicio or a tamanio below 1 makes SQL Server reject the query.
                consulta += " OFFSET " + inicio + " ROWS ";
                consulta += " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }

            return ClassConexion.LeerTablaNube(consulta);
        }

        /// <summary>
        /// Lee los registros modificados despues de la fecha de respaldo
        /// </summary>
        /// <param name="FechaBack"> Fecha de respaldo </param>
        /// <returns></returns>
        public DataTable LeerModoProtegido(DateTime FechaBack)
        {
            string consulta = "SELECT * ";
            consulta += "FROM aulas ";
            // The fixed yyyy-MM-dd HH:mm:ss format avoids culture-dependent date text; seconds are
            // truncated, so a row stamped 10:00:00.500 against a backup of 10:00:00.200 still
            // counts as later.
            consulta += "WHERE aul_fechaback > '" + FechaBack.ToString("yyyy-MM-dd HH:mm:ss") + "' ";

            return ClassConexion.LeerTablaNube(consulta);
        }
    }
}
