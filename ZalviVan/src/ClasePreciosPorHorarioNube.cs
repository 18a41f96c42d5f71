/*
 * Reads and writes the price schedules in the SQL Server cloud table horariosdeprecio through
 * claseConexion. Each write stamps horp_consecutivo with a value the caller passes in, and
 * SiguienteConsecutivo computes that value as the current maximum plus one. LeerModoProtegido then
 * returns every row stamped above a given value. Deletion only sets the status to 0 and restamps
 * the row, so deleted schedules also appear in that change list.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    ///<summary>
    ///Metodos de base de datos de nube
    ///</summary>
    public class clasePreciosPorHorarioNube
    {
        //CLASES - - - - - - - - - - - - - - - - - - - -
        claseConexion ClassC = new claseConexion();
        //CONSTRUCTORES - - - - - - - - - - - - - - - -
        public clasePreciosPorHorarioNube()
        {
        }
        #region METODOS - - - - - - - - - - - - - - - - - - 
        /// <summary>
        /// horp_id is left out of the column list, so the database assigns it; UltimoHorario reads
        /// the highest one back.
        /// </summary>
        public bool InsertHorario(long consecutivo, string Nombre, DateTime Inicio, DateTime Fin, int Domingo, int Lunes, int Martes, int Miercoles, int Jueves, int Viernes, int Sabado, int statuss)
        {
            SqlCommand command = new SqlCommand(
                "INSERT horariosdeprecio " +
                "(horp_consecutivo, " +
                "horp_nombre, " +
                "horp_inicio, " +
                "horp_fin, " +
                "horp_domingo, " +
                "horp_lunes, " +
                "horp_martes, " +
                "horp_miercoles, " +
                "horp_jueves, " +
                "horp_viernes, " +
                "horp_sabado, " +
                "horp_status) " +
                "VALUES " +
                "(@horp_consecutivo, " +
                "@horp_nombre, " +
                "@horp_inicio, " +
                "@horp_fin, " +
                "@horp_domingo, " +
                "@horp_lunes, " +
                "@horp_martes, " +
                "@horp_miercoles, " +
                "@horp_jueves, " +
                "@horp_viernes, " +
                "@horp_sabado, " +
                "@horp_status) "
                );
            command.Parameters.AddWithValue("@horp_consecutivo", consecutivo);
            command.Parameters.AddWithValue("@horp_nombre", Nombre);
            command.Parameters.AddWithValue("@horp_inicio", Inicio);
            command.Parameters.AddWithValue("@horp_fin", Fin);
            command.Parameters.AddWithValue("@horp_domingo", Domingo);
            command.Parameters.AddWithValue("@horp_lunes", Lunes);
            command.Parameters.AddWithValue("@horp_martes", Martes);
            command.Parameters.AddWithValue("@horp_miercoles", Miercoles);
            command.Parameters.AddWithValue("@horp_jueves", Jueves);
            command.Parameters.AddWithValue("@horp_viernes", Viernes);
            command.Parameters.AddWithValue("@horp_sabado", Sabado);
            command.Parameters.AddWithValue("@horp_status", statuss);
            return ClassC.EjecutarComandoNube(command);
        }
        /// <summary>
        /// Rewrites the name, times, days and stamp of one schedule, but leaves horp_status
        /// unchanged.
        /// </summary>
        public bool UpdateHorario(long consecutivo, int IdHorario, string Nombre, DateTime Inicio, DateTime Fin, int Domingo, int Lunes, int Martes, int Miercoles, int Jueves, int Viernes, int Sabado)
        {
            SqlCommand command = new SqlCommand(
                "UPDATE horariosdeprecio SET " +
                "horp_consecutivo = @horp_consecutivo, " +
                "horp_nombre = @horp_nombre, " +
                "horp_inicio = @horp_inicio, " +
                "horp_fin = @horp_fin, " +
                "horp_domingo = @horp_domingo, " +
                "horp_lunes = @horp_lunes, " +
                "horp_martes = @horp_martes, " +
                "horp_miercoles = @horp_miercoles, " +
                "horp_jueves = @horp_jueves, " +
                "horp_viernes = @horp_viernes, " +
                "horp_sabado = @horp_sabado " +
                "WHERE horp_id = @horp_id"
                );
            command.Parameters.AddWithValue("@horp_consecutivo", consecutivo);
            command.Parameters.AddWithValue("@horp_id", IdHorario);
            command.Parameters.AddWithValue("@horp_nombre", Nombre);
            command.Parameters.AddWithValue("@horp_inicio", Inicio);
            command.Parameters.AddWithValue("@horp_fin", Fin);
            command.Parameters.AddWithValue("@horp_domingo", Domingo);
            command.Parameters.AddWithValue("@horp_lunes", Lunes);
            command.Parameters.AddWithValue("@horp_martes", Martes);
            command.Parameters.AddWithValue("@horp_miercoles", Miercoles);
            command.Parameters.AddWithValue("@horp_jueves", Jueves);
            command.Parameters.AddWithValue("@horp_viernes", Viernes);
            command.Parameters.AddWithValue("@horp_sabado", Sabado);
            return ClassC.EjecutarComandoNube(command);
        }
        /// <summary>
        /// Soft delete: the row stays with status 0 and a new consecutivo, so readers filtering on
        /// the stamp can see the deletion.
        /// </summary>
        public bool DeleteHorario(int IdHorario, long consecutivo)
        {
            SqlCommand command = new SqlCommand(
                "UPDATE horariosdeprecio SET " +
                "horp_consecutivo = @horp_consecutivo, " +
                "horp_status = 0 " +
                "WHERE horp_id = @horp_id");
            command.Parameters.AddWithValue("@horp_consecutivo", consecutivo);
            command.Parameters.AddWithValue("@horp_id", IdHorario);
            return ClassC.EjecutarComandoNube(command);
        }
        public int UltimoHorario()
        {
            // ISNULL turns the NULL that MAX gives on an empty table into 0.
            string sqlstd =
                "SELECT ISNULL(MAX(horp_id), 0) AS horp_id FROM horariosdeprecio";
            return ClassC.LeerIntNube(sqlstd);
        }
        public long SiguienteConsecutivo()
        {
            string sqlstd =
                "SELECT ";
            sqlstd += "MAX(horp_consecutivo) AS horp_consecutivo ";
            sqlstd += "FROM horariosdeprecio ";
            long consecutivo = ClassC.LeerLongNube(sqlstd);
            // The maximum stamp plus one; if the current maximum is 41, the next stamp is 42.
            return consecutivo + 1;
        }
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long consecutivoNumero;
            // If the text fails to parse, including null, consecutivoNumero stays 0 and the query
            // returns every row stamped above 0. For example, "15" returns the rows stamped 16 and
            // up.
            long.TryParse(Consecutivo, out consecutivoNumero);
            string sqlstd =
                @"SELECT * ";
            sqlstd += @"FROM horariosdeprecio ";
            // The number comes from a long, so only digits and an optional minus sign go into the
            // SQL text.
            sqlstd += @"WHERE horp_consecutivo > " + consecutivoNumero.ToString();
            return ClassC.LeerTablaNube(sqlstd);
        }
        #endregion
    }
}
