/*
 * Keeps routes in the local database through claseConexion's Local methods, and also serves as a
 * holder for one route's fields. The id constructor fills those fields from LeerRutaTabla. The
 * other methods build SQL text or parameterized commands and return the connection helper's
 * result. Unlike the cloud classes, InsertRuta writes the rut_id given by the caller and
 * DeleteRuta removes the row outright. LeerUltimaImportacion returns the highest local
 * rut_consecutivo as text, which is the form the cloud LeerModoProtegido methods take to return
 * rows with a higher consecutivo.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseRutasDeEntregaLocal
    {
        public string Nombre { get; set; } = string.Empty;
        public string Observaciones { get; set; } = string.Empty;
        public int IdRuta { get; set; }
        public int ColorA { get; set; }
        public int ColorR { get; set; }
        public int ColorG { get; set; }
        public int ColorB { get; set; }
        public int Statuss { get; set; }
        private claseConexion ClassConexion = new claseConexion();

        public claseRutasDeEntregaLocal()
        {

        }

        /// <summary>
        /// Loads the route with that id. If the query returns no rows, every property keeps its
        /// default of empty text or zero.
        /// </summary>
        public claseRutasDeEntregaLocal(int idruta)
        {
            DataTable Tabla = LeerRutaTabla(idruta);
            if(Tabla != null)
            {
                // If more than one row matches, the last one read wins, because each pass
                // overwrites all fields.
                foreach (DataRow Fila in Tabla.Rows)
                {
                    IdRuta = Convert.ToInt32(Fila["rut_id"]);
                    Nombre = Fila["rut_nombre"].ToString();
                    Observaciones = Fila["rut_observaciones"].ToString();
                    ColorA = Convert.ToInt32(Fila["rut_a"]);
                    ColorR = Convert.ToInt32(Fila["rut_r"]);
                    ColorG = Convert.ToInt32(Fila["rut_g"]);
                    ColorB = Convert.ToInt32(Fila["rut_b"]);
                    Statuss = Convert.ToInt32(Fila["rut_status"]);
                }
            }
        }

        /// <summary>
        /// Writes rut_id from the caller's idruta together with the consecutivo, name,
        /// observations, colour values and status. The return value is whatever
        /// EjecutarComandoLocal reports.
        /// </summary>
        public bool InsertRuta(int idruta, long consecutivo, string nombre, string observaciones, int colora, int colorr, int colorg, int colorb
            , int statuss)
        {
            string Comando = "INSERT rutasdeentrega ";
            Comando += "(rut_id, ";
            Comando += "rut_consecutivo, ";
            Comando += "rut_nombre, ";
            Comando += "rut_observaciones, ";
            Comando += "rut_a, ";
            Comando += "rut_r, ";
            Comando += "rut_g, ";
            Comando += "rut_b, ";
            Comando += "rut_status) ";
            Comando += "VALUES ";
            Comando += "(@rut_id, ";
            Comando += "@rut_consecutivo, ";
            Comando += "@rut_nombre, ";
            Comando += "@rut_observaciones, ";
            Comando += "@rut_a, ";
            Comando += "@rut_r, ";
            Comando += "@rut_g, ";
            Comando += "@rut_b, ";
            Comando += "@rut_status) ";

            SqlCommand Cmd = new SqlCommand(Comando);
            Cmd.Parameters.AddWithValue("@rut_id", idruta);
            Cmd.Parameters.AddWithValue("@rut_consecutivo", consecutivo);
            Cmd.Parameters.AddWithValue("@rut_nombre", nombre);
            Cmd.Parameters.AddWithValue("@rut_observaciones", observaciones);
            Cmd.Parameters.AddWithValue("@rut_a", colora);
            Cmd.Parameters.AddWithValue("@rut_r", colorr);
            Cmd.Parameters.AddWithValue("@rut_g", colorg);
            Cmd.Parameters.AddWithValue("@rut_b", colorb);
            Cmd.Parameters.AddWithValue("@rut_status", statuss);

            return ClassConexion.EjecutarComandoLocal(Cmd);
        }

        /// <summary>
        /// Removes the row outright. No status change or consecutivo is recorded, unlike the
        /// two-argument cloud DeleteRuta methods.
        /// </summary>
        public bool DeleteRuta(int idruta)
        {
            string Comando = "DELETE FROM rutasdeentrega ";
            Comando += "WHERE rut_id = @rut_id";

            SqlCommand Cmd = new SqlCommand( Comando);
            Cmd.Parameters.AddWithValue("@rut_id", idruta);

            return ClassConexion.EjecutarComandoLocal(Cmd);
        }

        /// <summary>
        /// Returns every column of the route with that id; the int is turned into digits and
        /// appended to the SQL text.
        /// </summary>
        public DataTable LeerRutaTabla(int idruta)
        {
            string Comando = "SELECT * ";
            Comando += "FROM rutasdeentrega ";
            Comando += "WHERE rut_id = " + idruta.ToString();
            return ClassConexion.LeerTablaLocal(Comando);
        }

        /// <summary>
        /// Returns active routes (rut_status = 1) whose name contains Letra, sorted by name, either
        /// all at once or one page at a time.
        /// </summary>
        public DataTable BuscarRutas(string Letra, bool limite, int inicio, int tamanio)
        {
            string Comando = "SELECT ";
            Comando += "rut_id, ";
            Comando += "rut_nombre, ";
            Comando += "rut_observaciones, ";
            Comando += "rut_a, ";
            Comando += "rut_r, ";
            Comando += "rut_g, ";
            Comando += "rut_b ";
            Comando += "FROM rutasdeentrega ";
            Comando += "WHERE rut_status = 1 ";
            // Single quotes in Letra are doubled so they stay inside the literal. A null Letra
            // becomes empty text, which gives the pattern '%%' and matches every non-null name.
            Comando += " AND (rut_nombre LIKE '%" + (Letra ?? string.Empty).Replace("'", "''") + "%') ";
            Comando += " ORDER BY rut_nombre ASC ";

            // OFFSET skips inicio rows and FETCH NEXT returns up to tamanio rows. With inicio 20
            // and tamanio 10, the result is the 21st to 30th name in order. SQL Server requires
            // the ORDER BY above for this syntax.
            if (limite)
            {
                Comando += " OFFSET " + inicio + " ROWS ";
                Comando += " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }

            return ClassConexion.LeerTablaLocal(Comando);
        }

        public DataTable ListaRutas()
        {
            string Comando = "SELECT * ";
            Comando += "FROM rutasdeentrega ";
            Comando += "WHERE rut_status = 1 ";
            Comando += "ORDER BY rut_nombre ASC";
            return ClassConexion.LeerTablaLocal(Comando);
        }

        /// <summary>
        /// Builds a two-column table of rut_id and rut_nombre from the active routes, in name
        /// order.
        /// </summary>
        public DataTable ListaRutasSeleccionar()
        {
            DataTable TablaFallas = ListaRutas();
            DataTable Tabla = new DataTable();
            Tabla.Columns.Add("rut_id", typeof(Int32));
            Tabla.Columns.Add("rut_nombre", typeof(String));
            // The id 0 row named TODAS is added before the loop, so it is always first, even when
            // there are no active routes.
            Tabla.Rows.Add(new object[] { 0 , "TODAS" });

            foreach (DataRow Fila in TablaFallas.Rows)
            {
                int Idruta = Convert.ToInt32(Fila["rut_id"]);
                string Nombre = Fila["rut_nombre"].ToString();
                Tabla.Rows.Add(new object[] { Idruta , Nombre });
            }

            return Tabla;
        }

        /// <summary>
        /// Reads the maximum rut_consecutivo over all local rows, including rows whose status is
        /// not 1.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string Comando = "SELECT ";
            Comando += "MAX(rut_consecutivo) AS rut_consecutivo ";
            Comando += "FROM rutasdeentrega ";
            string Dato = ClassConexion.LeerStringLocal(Comando, true);

            return Dato;
        }
    }
}
