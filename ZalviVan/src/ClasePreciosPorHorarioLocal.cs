/*
 * Holds the local SQL Server copy of the price schedules in zzhorariosdeprecio. The constructor
 * that takes an id loads one row into the properties, and the other members insert, delete or list
 * rows directly. Unlike the cloud insert, InsertHorario writes horp_id explicitly, so local rows
 * keep the ids the caller supplies. LeerUltimaImportacion reads the highest stored consecutivo as
 * text, the same form of value that the cloud LeerModoProtegido compares against.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    ///<summary>
    ///Metodos locales para la actualizacion de precios por horario
    ///</summary>
    public class clasePreciosPorHorarioLocal
    {
        //CLASES - - - - - - - - - - - - - - - - - - - -
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Used only to check whether a loaded table has rows.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        //PROPIEDADES - - - - - - - - - - - - - - - - -
        public int IdHorario { get; set; } = 0;
        public string Nombre { get; set; } = string.Empty;
        /// <summary>
        /// Inicio and Fin hold the construction time until a row is loaded.
        /// </summary>
        public DateTime Inicio { get; set; } = DateTime.Now;
        public DateTime Fin { get; set; } = DateTime.Now;
        /// <summary>
        /// Each day is loaded twice, as an int here and as a bool below, from the same column.
        /// Setting one form later does not update the other.
        /// </summary>
        public int DomingoInt { get; set; } = 0;
        public int LunesInt { get; set; } = 0;
        public int MartesInt { get; set; } = 0;
        public int MiercolesInt { get; set; } = 0;
        public int JuevesInt { get; set; } = 0;
        public int ViernesInt { get; set; } = 0;
        public int SabadoInt { get; set; } = 0;
        public bool Domingo { get; set; } = false;
        public bool Lunes { get; set; } = false;
        public bool Martes { get; set; } = false;
        public bool Miercoles { get; set; } = false;
        public bool Jueves { get; set; } = false;
        public bool Viernes { get; set; } = false;
        public bool Sabado { get; set; } = false;
        public int Statuss { get; set; } = 0;
        //CONSTRUCTORES - - - - - - - - - - - - - - - -
        public clasePreciosPorHorarioLocal()
        {
        }
        /// <summary>
        /// Loads one schedule by id. If no row is found, every property keeps its default,
        /// including IdHorario = 0.
        /// </summary>
        public clasePreciosPorHorarioLocal(int idhorario)
        {
            DataTable dt = LeerHorarios(idhorario);
            if (ClassAb.DatatableWhithRows(dt))
            {
                // If several rows share the id, the values from the last row win.
                foreach (DataRow dr in dt.Rows)
                {
                    IdHorario = idhorario;
                    Nombre = dr["horp_nombre"].ToString();
                    // A NULL start or end value reaches Convert.ToDateTime as DBNull and throws
                    // InvalidCastException.
                    Inicio = Convert.ToDateTime(dr["horp_inicio"]);
                    Fin = Convert.ToDateTime(dr["horp_fin"]);
                    DomingoInt = Convert.ToInt32(dr["horp_domingo"]);
                    LunesInt = Convert.ToInt32(dr["horp_lunes"]);
                    MartesInt = Convert.ToInt32(dr["horp_martes"]);
                    MiercolesInt = Convert.ToInt32(dr["horp_miercoles"]);
                    JuevesInt = Convert.ToInt32(dr["horp_jueves"]);
                    ViernesInt = Convert.ToInt32(dr["horp_viernes"]);
                    SabadoInt = Convert.ToInt32(dr["horp_sabado"]);
                    // Convert.ToBoolean gives true for any nonzero number, so 1 becomes true and 0
                    // becomes false; a bit column is already a bool.
                    Domingo = Convert.ToBoolean(dr["horp_domingo"]);
                    Lunes = Convert.ToBoolean(dr["horp_lunes"]);
                    Martes = Convert.ToBoolean(dr["horp_martes"]);
                    Miercoles = Convert.ToBoolean(dr["horp_miercoles"]);
                    Jueves = Convert.ToBoolean(dr["horp_jueves"]);
                    Viernes = Convert.ToBoolean(dr["horp_viernes"]);
                    Sabado = Convert.ToBoolean(dr["horp_sabado"]);
                    Statuss = Convert.ToInt32(dr["horp_status"]);
                }
            }
        }
        //METODOS - - - - - - - - - - - - - - - - - - 
        public bool InsertHorario(long Consecutivo, int IdHorario, string Nombre, DateTime Inicio, DateTime Fin, int Domingo, int Lunes, int Martes, int Miercoles, int Jueves, int Viernes, int Sabado, int Statuss)
        {
            // Inserts a row with the caller's horp_id and consecutivo, so the local row mirrors
            // the id it has in the cloud table.
            SqlCommand command = new SqlCommand(
                "INSERT zzhorariosdeprecio " +
                "(horp_consecutivo, " +
                "horp_id, " +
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
                "@horp_id, " +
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
            command.Parameters.AddWithValue("@horp_consecutivo", Consecutivo);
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
            command.Parameters.AddWithValue("@horp_status", Statuss);
            return ClassC.EjecutarComandoLocal(command);
        }
        /// <summary>
        /// Physically removes the row, while the cloud DeleteHorario only sets its status to 0.
        /// </summary>
        public bool DeleteHorario(int IdHorario)
        {
            SqlCommand command = new SqlCommand(
                "DELETE FROM zzhorariosdeprecio " +
                "WHERE horp_id = @horp_id");
            command.Parameters.AddWithValue("@horp_id", IdHorario);
            return ClassC.EjecutarComandoLocal(command);
        }
        /// <summary>
        /// Lists every local schedule by name, including inactive ones.
        /// </summary>
        public DataTable LeerHorarios()
        {
            string sqlstd =
                @"SELECT * ";
            sqlstd += @"FROM zzhorariosdeprecio ";
            sqlstd += @"ORDER BY horp_nombre ASC"; ;
            return ClassC.LeerTablaLocal(sqlstd);
        }
        public DataTable LeerHorarios(int IdHorario)
        {
            string sqlstd = 
                @"SELECT * ";
            sqlstd += @"FROM zzhorariosdeprecio ";
            sqlstd += @"WHERE horp_id = " + IdHorario.ToString();
            return ClassC.LeerTablaLocal(sqlstd);
        }
        /// <summary>
        /// Active schedules only, leaving out horp_id 1 and below, in id order.
        /// </summary>
        public DataTable LeerHorarioNoBase()
        {
            string sqlstd =
                @"SELECT * ";
            sqlstd += @" FROM zzhorariosdeprecio ";
            sqlstd += @" WHERE horp_status = 1 ";
            sqlstd += @" AND horp_id > 1 ";
            sqlstd += @" ORDER BY horp_id ASC";
            return ClassC.LeerTablaLocal(sqlstd);
        }
        /// <summary>
        /// Returns the highest consecutivo stored locally; the SQL MAX yields NULL when the table
        /// is empty.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string sqlstd =
                "SELECT ";
            sqlstd += "MAX(horp_consecutivo) AS horp_consecutivo ";
            sqlstd += "FROM zzhorariosdeprecio ";
            return ClassC.LeerStringLocal(sqlstd, true);
        }
    }
}
