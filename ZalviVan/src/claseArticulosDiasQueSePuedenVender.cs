/*
 * Wraps the schedule records of table articuloshorarios behind one facade that picks a backend on
 * every call: when the static flag claseTemporal.NubeAmazon is true, inserts, updates and reads go
 * to claseArticulosDiasQueSePuedenVenderNubeMy (MySqlClient), otherwise to
 * claseArticulosDiasQueSePuedenVenderNube (SqlClient). The int constructor reads one record
 * through LeerArticuloHorario and copies its columns into the public properties, so both backends
 * must return the same arth_* column names. Writes take the day flags as ints while the properties
 * expose them as bools.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseArticulosDiasQueSePuedenVender
    {
        /// <summary>
        /// Both backend objects are created up front with every instance, even though each call
        /// uses only one of them.
        /// </summary>
        private claseArticulosDiasQueSePuedenVenderNube ClassArtVen = new claseArticulosDiasQueSePuedenVenderNube();
        private claseArticulosDiasQueSePuedenVenderNubeMy ClassArtVenMy = new claseArticulosDiasQueSePuedenVenderNubeMy();

        public string Nombre { get; set; } = String.Empty;
        public DateTime Inicio { get; set; } = DateTime.Now;
        public DateTime Fin { get; set; } = DateTime.Now;
        public bool Domingo { get; set; }
        public bool Lunes { get; set; }
        public bool Martes { get; set; }
        public bool Miercoles { get; set; }
        public bool Jueves { get; set; }
        public bool Viernes { get; set; }
        public bool Sabado { get; set; }

        public claseArticulosDiasQueSePuedenVender() { }
        /// <summary>
        /// Loads schedule idhorario. When the table is null or has no rows, the properties keep
        /// their defaults: empty name, Inicio and Fin at construction time, and all days false. If
        /// several rows came back, the last one wins, because each pass overwrites every property.
        /// </summary>
        public claseArticulosDiasQueSePuedenVender(int idhorario)
        {
            DataTable dtArticuloHorario = LeerArticuloHorario(idhorario);
            if (dtArticuloHorario != null)
            {
                foreach (DataRow dr in dtArticuloHorario.Rows)
                {
                    Nombre = dr["arth_nombre"].ToString();
                    // A DBNull in any of these columns makes Convert throw, so this code expects
                    // every column of the row to be filled.
                    Inicio = Convert.ToDateTime(dr["arth_inicio"]);
                    Fin = Convert.ToDateTime(dr["arth_fin"]);
                    Domingo = Convert.ToBoolean(dr["arth_domingo"]);
                    Lunes = Convert.ToBoolean(dr["arth_lunes"]);
                    Martes = Convert.ToBoolean(dr["arth_martes"]);
                    Miercoles = Convert.ToBoolean(dr["arth_miercoles"]);
                    Jueves = Convert.ToBoolean(dr["arth_jueves"]);
                    Viernes = Convert.ToBoolean(dr["arth_viernes"]);
                    Sabado = Convert.ToBoolean(dr["arth_sabado"]);
                }
            }
        }

        /// <summary>
        /// Returns the chosen backend's bool unchanged; the int day values are passed through as
        /// given, with no check that they are 0 or 1.
        /// </summary>
        public bool InsertArticuloHorario(string Nombre, DateTime Inicio, DateTime Fin, int Domingo, int Lunes,
           int Martes, int Miercoles, int Jueves, int Viernes, int Sabado, DateTime FechaBack)
        {
            bool insert = false;

            // The flag is read on each call rather than once in the constructor, so changing
            // claseTemporal.NubeAmazon at runtime redirects later calls on an existing instance.
            if (claseTemporal.NubeAmazon)
            {
                insert = ClassArtVenMy.InsertArticuloHorario(Nombre, Inicio, Fin, Domingo, Lunes,
                    Martes, Miercoles, Jueves, Viernes, Sabado, FechaBack);
            }
            else
            {
                insert = ClassArtVen.InsertArticuloHorario (Nombre, Inicio, Fin, Domingo, Lunes,
                    Martes, Miercoles, Jueves, Viernes, Sabado, FechaBack);
            }

            return insert;
        }

        public bool UpdateArticuloHorario(int IdHorario, string Nombre, DateTime Inicio, DateTime Fin, int Domingo, int Lunes,
           int Martes, int Miercoles, int Jueves, int Viernes, int Sabado, DateTime FechaBack)
        {
            bool update = false;

            if (claseTemporal.NubeAmazon)
            {
                update = ClassArtVenMy.UpdateArticuloHorario (IdHorario, Nombre, Inicio, Fin, Domingo, Lunes,
                    Martes, Miercoles, Jueves, Viernes, Sabado, FechaBack);
            }
            else
            {
                update = ClassArtVen.UpdateArticuloHorario (IdHorario, Nombre, Inicio, Fin, Domingo, Lunes,
                    Martes, Miercoles, Jueves, Viernes, Sabado, FechaBack);
            }

            return update;
        }

        /// <summary>
        /// The empty DataTable created here is replaced in both branches, so whatever the backend
        /// returns, including null, reaches the caller; the constructor checks for null for that
        /// reason.
        /// </summary>
        public DataTable LeerArticuloHorario(int IdHorario)
        {
            DataTable DT = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                DT = ClassArtVenMy.LeerArticuloHorario(IdHorario);
            }
            else
            {
                DT = ClassArtVen.LeerArticuloHorario(IdHorario);
            }

            return DT;
        }
    }
}
