using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Data access for the niveles table in the cloud. Every write sets niv_fechaback so that local
    /// copies can sync the change.
    /// </summary>
    public class claseNivelesNubeMy
    {
        /// <summary>
        /// Every method runs its SQL through this one connection helper against the cloud MySQL
        /// database.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        /// <summary>
        /// constructor
        /// </summary>
        public claseNivelesNubeMy()
        {
        }

        /// <summary>
        /// Entrada: Nombre del nivel, fecha de backup
        /// Proceso: Inserta en la tabla de niveles en nube
        /// Función: InsertNivel
        /// Salida: retorna true si se completó la operación
        /// </summary>
        public bool InsertNivel(string Nombre, DateTime FechaBack)
        {
            string sentencia;

            sentencia = "INSERT niveles ";
            sentencia = sentencia + "(niv_nombre, ";
            sentencia = sentencia + "niv_fechaback) ";
            sentencia = sentencia + "VALUES ";
            sentencia = sentencia + "(@niv_nombre, ";
            sentencia = sentencia + "@niv_fechaback)";

            MySqlCommand oComando = new MySqlCommand(sentencia);

            oComando.Parameters.AddWithValue("@niv_nombre", Nombre);
            oComando.Parameters.AddWithValue("@niv_fechaback", FechaBack);

            return ClassConexion.EjecutarComandoNubeMy(oComando);

        }//Fin InsertNivel

        /// <summary>
        /// Entrada: Id de Nivel, nombre, fecha de backup
        /// Proceso: Actualiza los datos del nivel en nube
        /// Función: UpdateNivel
        /// Salida: devuelve true si se ha actualizado con éxito
        /// </summary>
        public bool UpdateNivel(int IdNivel, string Nombre, DateTime FechaBack)
        {
            string sentencia;

            sentencia = "UPDATE niveles SET ";
            sentencia = sentencia + "niv_nombre = @niv_nombre, ";
            // The backup date must be renewed on every change, or LeerModoProtegido will not send
            // this row to local copies.
            sentencia = sentencia + "niv_fechaback = @niv_fechaback ";
            sentencia = sentencia + "WHERE niv_id = @niv_id";

            MySqlCommand oComando = new MySqlCommand(sentencia);

            oComando.Parameters.AddWithValue("@niv_id", IdNivel);
            oComando.Parameters.AddWithValue("@niv_nombre", Nombre);
            oComando.Parameters.AddWithValue("@niv_fechaback", FechaBack);

            return ClassConexion.EjecutarComandoNubeMy(oComando);

        }//Fin UpdateNivel

        /// <summary>
        /// Entrada: Id de Nivel, fecha de backup
        /// Proceso: Borrar el nivel en nube
        /// Función: DeleteNivel
        /// Salida: devuelve true si se ha borrado con éxito
        /// </summary>
        public bool DeleteNivel(int IdNivel, DateTime FechaBack)
        {
            string sentencia;

            sentencia = "UPDATE niveles SET ";
            // This is a soft delete: the row stays and niv_status 0 hides it from ListaNiveles and
            // BuscarNiveles. The backup date is still stamped so LeerModoProtegido picks up the
            // change.
            sentencia = sentencia + "niv_status = 0, ";
            sentencia = sentencia + "niv_fechaback = @niv_fechaback ";
            sentencia = sentencia + "WHERE niv_id = @niv_id";

            MySqlCommand oComando = new MySqlCommand(sentencia);

            oComando.Parameters.AddWithValue("@niv_id", IdNivel);
            oComando.Parameters.AddWithValue("@niv_fechaback", FechaBack);

            return ClassConexion.EjecutarComandoNubeMy(oComando);
        }//Fin DeleteNivel

        /// <summary>
        /// Entrada: IdNivel
        /// Proceso: Lee un nivel de la nube por IdNivel
        /// Función: LeerNivel
        /// Salida: devuelve información de la tabla de Niveles
        /// </summary>
        public DataTable LeerNivel(int IdNivel)
        {
            string sentencia;

            sentencia = "SELECT * ";
            sentencia = sentencia + "FROM niveles ";
            // The id is an int, so joining it into the SQL text cannot inject anything. The result
            // can hold at most the rows that match this id, and a deleted level is still returned.
            sentencia = sentencia + "WHERE niv_id = " + IdNivel.ToString();

            return ClassConexion.LeerTablaNubeMy(sentencia);
        }//Fin LeerNivel

        /// <summary>
        /// Entrada: 
        /// Proceso: Lista los niveles de educación base
        /// Función: ListaNiveles
        /// Salida: devuelve una tabla con la información de la tabla de niveles
        /// </summary>
        public DataTable ListaNiveles()
        {
            string sentencia;

            sentencia = "SELECT * ";
            sentencia = sentencia + "FROM niveles ";
            sentencia = sentencia + "WHERE niv_status = 1 ";
            sentencia = sentencia + "ORDER BY niv_nombre ASC";

            return ClassConexion.LeerTablaNubeMy(sentencia);
        }//Fin ListaNiveles 

        /// <summary>
        /// Entrada: letra por la cual quiero buscar niveles, limite, inicio, numero de registros a mostrar
        /// Proceso: busca niveles por nombre
        /// Función: BuscarNiveles
        /// Salida: devuelve una tabla con la información de la tabla de niveles
        /// </summary>
        public DataTable BuscarNiveles(string Letra, bool limite, int inicio, int tamanio)
        {
            string sentenciaSelect;

            sentenciaSelect = "SELECT * ";
            sentenciaSelect = sentenciaSelect + "FROM niveles ";
            sentenciaSelect = sentenciaSelect + "WHERE niv_status = 1 ";
            // The text is escaped before it goes between the % signs, so quotes in a name cannot
            // end the literal. A null value becomes an empty string, which gives '%%' and matches
            // every active name.
            sentenciaSelect = sentenciaSelect + "AND (niv_nombre LIKE '%" + MySqlHelper.EscapeString(Letra ?? "") + "%') ";
            sentenciaSelect = sentenciaSelect + "ORDER BY niv_nombre ASC, niv_id ASC ";

            if (limite == true)
            {
                // In MySQL, LIMIT a,b skips a rows and returns b rows. For example, inicio 20 and
                // tamanio 10 returns rows 21 to 30. The query is ordered by name and id, so the
                // order of pages is fixed.
                sentenciaSelect = sentenciaSelect + " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }
            return ClassConexion.LeerTablaNubeMy(sentenciaSelect);
        }//Fin BuscarNiveles

        /// <summary>
        /// Entrada: Fecha de backup del local
        /// Proceso: Lee los niveles en nube modificados después de la fecha de backup
        /// Función; LeerModoProtegido
        /// Salida: devuelve un datatable con los niveles de educacion base
        /// </summary>
        public DataTable LeerModoProtegido(DateTime FechaBack)
        {
            string sentencia;

            sentencia = "SELECT * ";
            sentencia = sentencia + "FROM niveles ";
            // Only rows whose niv_fechaback is strictly later than the given date are returned, so
            // a row stamped exactly at that second is skipped. Inactive rows are not filtered out,
            // so soft deletes also reach the local copy. The date is written into the SQL text as
            // yyyy-MM-dd HH:mm:ss, so fractions of a second are dropped.
            sentencia = sentencia + "WHERE niv_fechaback > '" + FechaBack.ToString("yyyy-MM-dd HH:mm:ss") + "' ";

            return ClassConexion.LeerTablaNubeMy(sentencia);
        }
    }
}
