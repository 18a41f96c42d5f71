/*
 * Persists articuloshorarios rows through System.Data.SqlClient. Insert and update build a
 * parameterized statement, put it in an SqlCommand that this class gives no connection, and hand
 * it to claseConexion.EjecutarComandoNube, whose bool becomes the result. The read builds a plain
 * SELECT and returns the table from claseConexion.LeerTablaNube. No state is kept between calls
 * besides the claseConexion instance. The facade claseArticulosDiasQueSePuedenVender uses this
 * class when claseTemporal.NubeAmazon is false.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseArticulosDiasQueSePuedenVenderNube
    {
        private claseConexion ClassConexion = new claseConexion();

        public claseArticulosDiasQueSePuedenVenderNube() { }

        /// <summary>
        /// Writes one new schedule row; the result is exactly the bool from EjecutarComandoNube.
        /// </summary>
        public bool InsertArticuloHorario(string Nombre, DateTime Inicio, DateTime Fin, int Domingo, int Lunes,
            int Martes, int Miercoles, int Jueves, int Viernes, int Sabado, DateTime FechaBack)
        {
            string sql = String.Empty;
            // T-SQL accepts INSERT without INTO. arth_id is not in the column list, so its value
            // is left to the database.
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

            // No connection or transaction is set on the command here; EjecutarComandoNube has to
            // supply them before executing.
            SqlCommand comm = new SqlCommand();
            comm.CommandText = sql;

            // SqlClient binds parameters by name, so each name must match a placeholder in sql
            // exactly, while the order of these calls does not matter. AddWithValue infers the SQL
            // type from the .NET value: string, DateTime or int.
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

            return ClassConexion.EjecutarComandoNube(comm);
        }

        /// <summary>
        /// Overwrites every column of one schedule, including arth_fechaback; there is no partial
        /// update, so callers must pass the current values for fields they do not mean to change.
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
            // The filter on arth_id limits the change to that schedule. If no row has that id,
            // nothing is updated.
            sql += "WHERE arth_id = @arth_id";

            SqlCommand comm = new SqlCommand();
            comm.CommandText = sql;

            // @arth_id is added first although it appears last in the text, which works because
            // binding is by name.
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

            return ClassConexion.EjecutarComandoNube(comm);
        }

        /// <summary>
        /// Returns the table from LeerTablaNube for a single id, typically with zero or one row.
        /// </summary>
        public DataTable LeerArticuloHorario(int IdHorario)
        {
            string sql = String.Empty;
            sql += "SELECT * ";
            sql += "FROM articuloshorarios ";
            // The id is appended as text instead of being bound as a parameter. For example, 42
            // yields "WHERE arth_id = 42".
            sql += "WHERE arth_id = " + IdHorario;

            return ClassConexion.LeerTablaNube(sql);
        }
    }
}
