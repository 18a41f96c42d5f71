/*
 * Persists articuloshorarios rows through MySql.Data.MySqlClient, with the same statements as the
 * SqlClient version. Insert and update fill a MySqlCommand that this class gives no connection and
 * pass it to claseConexion.EjecutarComandoNubeMy, returning its bool. The read sends a plain
 * SELECT to claseConexion.LeerTablaNubeMy. No state is kept besides the claseConexion instance.
 * The facade claseArticulosDiasQueSePuedenVender uses this class when claseTemporal.NubeAmazon is
 * true, so its column names must stay in line with the SqlClient version.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseArticulosDiasQueSePuedenVenderNubeMy
    {
        private claseConexion ClassConexion = new claseConexion();

        public claseArticulosDiasQueSePuedenVenderNubeMy() { }

        /// <summary>
        /// Writes one new schedule row and returns the bool from EjecutarComandoNubeMy unchanged.
        /// </summary>
        public bool InsertArticuloHorario(string Nombre, DateTime Inicio, DateTime Fin, int Domingo, int Lunes,
            int Martes, int Miercoles, int Jueves, int Viernes, int Sabado, DateTime FechaBack)
        {
            string sql = String.Empty;
            // MySQL also accepts INSERT without INTO. arth_id is omitted, so the database supplies
            // its value.
            sql += "INSERT articuloshorarios ";
            sql += "(arth_nombre, ";
            sql += "arth_inicio, ";
            sql += "arth_fin, ";
            sql += "arth_domingo, ";
            sql += "arth_lunes, ";
            sql += "arth_martes, ";
            sql += "arth_miercoles, ";
            sql += "arth_jueves, ";
            sql += "arth_viernes, ";
            sql += "arth_sabado, ";
            sql += "arth_fechaback) ";
            sql += "VALUES ";
            sql += "(@arth_nombre, ";
            sql += "@arth_inicio, ";
            sql += "@arth_fin, ";
            sql += "@arth_domingo, ";
            sql += "@arth_lunes, ";
            sql += "@arth_martes, ";
            sql += "@arth_miercoles, ";
            sql += "@arth_jueves, ";
            sql += "@arth_viernes, ";
            sql += "@arth_sabado, ";
            sql += "@arth_fechaback) ";

            // The command gets no connection here; EjecutarComandoNubeMy is responsible for
            // attaching one before executing.
            MySqlCommand comm = new MySqlCommand();
            comm.CommandText = sql;

            // MySqlClient binds by the @ names, so the names must match the placeholders above
            // exactly; the order of these calls does not matter.
            comm.Parameters.AddWithValue("@arth_nombre", Nombre);
            comm.Parameters.AddWithValue("@arth_inicio", Inicio);
            comm.Parameters.AddWithValue("@arth_fin", Fin);
            comm.Parameters.AddWithValue("@arth_domingo", Domingo);
            comm.Parameters.AddWithValue("@arth_lunes", Lunes);
            comm.Parameters.AddWithValue("@arth_martes", Martes);
            comm.Parameters.AddWithValue("@arth_miercoles", Miercoles);
            comm.Parameters.AddWithValue("@arth_jueves", Jueves);
            comm.Parameters.AddWithValue("@arth_viernes", Viernes);
            comm.Parameters.AddWithValue("@arth_sabado", Sabado);
            comm.Parameters.AddWithValue("@arth_fechaback", FechaBack);

            return ClassConexion.EjecutarComandoNubeMy(comm);
        }

        /// <summary>
        /// Rewrites all columns of one schedule, including arth_fechaback. Callers must pass the
        /// full record, because every field is assigned.
        /// </summary>
        public bool UpdateArticuloHorario(int IdHorario, string Nombre, DateTime Inicio, DateTime Fin, int Domingo, int Lunes,
            int Martes, int Miercoles, int Jueves, int Viernes, int Sabado, DateTime FechaBack)
        {
            string sql = String.Empty;
            sql += "UPDATE articuloshorarios SET ";
            sql += "arth_nombre = @arth_nombre, ";
            sql += "arth_inicio = @arth_inicio, ";
            sql += "arth_fin = @arth_fin, ";
            sql += "arth_domingo = @arth_domingo, ";
            sql += "arth_lunes = @arth_lunes, ";
            sql += "arth_martes = @arth_martes, ";
            sql += "arth_miercoles = @arth_miercoles, ";
            sql += "arth_jueves = @arth_jueves, ";
            sql += "arth_viernes = @arth_viernes, ";
            sql += "arth_sabado = @arth_sabado, ";
            sql += "arth_fechaback = @arth_fechaback ";
            // Only the row whose arth_id equals IdHorario is touched. If no row has that id,
            // nothing is updated.
            sql += "WHERE arth_id = @arth_id";

            MySqlCommand comm = new MySqlCommand();
            comm.CommandText = sql;

            // @arth_id is added first but used last in the text; name binding makes the position
            // irrelevant.
            comm.Parameters.AddWithValue("@arth_id", IdHorario);
            comm.Parameters.AddWithValue("@arth_nombre", Nombre);
            comm.Parameters.AddWithValue("@arth_inicio", Inicio);
            comm.Parameters.AddWithValue("@arth_fin", Fin);
            comm.Parameters.AddWithValue("@arth_domingo", Domingo);
            comm.Parameters.AddWithValue("@arth_lunes", Lunes);
            comm.Parameters.AddWithValue("@arth_martes", Martes);
            comm.Parameters.AddWithValue("@arth_miercoles", Miercoles);
            comm.Parameters.AddWithValue("@arth_jueves", Jueves);
            comm.Parameters.AddWithValue("@arth_viernes", Viernes);
            comm.Parameters.AddWithValue("@arth_sabado", Sabado);
            comm.Parameters.AddWithValue("@arth_fechaback", FechaBack);

            return ClassConexion.EjecutarComandoNubeMy(comm);
        }

        /// <summary>
        /// Returns the table from LeerTablaNubeMy for one schedule id.
        /// </summary>
        public DataTable LeerArticuloHorario(int IdHorario)
        {
            string sql = String.Empty;
            sql += "SELECT * ";
            sql += "FROM articuloshorarios ";
            // The int id is concatenated into the text rather than bound. For example, 7 produces
            // "WHERE arth_id = 7".
            sql += "WHERE arth_id = " + IdHorario;

            return ClassConexion.LeerTablaNubeMy(sql);
        }
    }
}
