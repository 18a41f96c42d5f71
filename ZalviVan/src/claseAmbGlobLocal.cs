/*
 * Handles the local table zzambienteglobal, which holds the amb_mostrarventanatablero and
 * amb_buscaractualizaciones flags and amb_status for each branch. The int constructor loads a
 * branch's values into properties. InsertAmbiente and DeleteAmbiente run parameterized commands
 * against the local database at once. InsertAmbientestr and DeleteAmbientestr return the same
 * statements as text, ending in a semicolon and newline, so they can be joined into a script.
 * LeerUltimaImportacion returns the highest amb_consecutivo stored locally.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseAmbGlobLocal
    {
        public int IdSucursal { get; set; }
        /// <summary>
        /// Tablero and Tableroint hold the same column, amb_mostrarventanatablero, once as bool and
        /// once as int; BuscarActualizaciones and BuscarActualizacionesint pair up the same way. A
        /// stored 1 gives true and 1, and a stored 0 gives false and 0.
        /// </summary>
        public bool Tablero { get; set; }
        public bool BuscarActualizaciones { get; set; }
        public int Tableroint { get; set; }
        public int BuscarActualizacionesint { get; set; }
        public int Statuss { get; set; }

        /// <summary>
        /// Used by every database method in this class, both the reads and the commands it runs
        /// directly.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        /// <summary>
        /// Constructor.
        /// </summary>
        public claseAmbGlobLocal() { }

        /// <summary>
        /// Constructor con parametros.
        /// </summary>
        /// <param name="IdSucursal">idsucursal</param>
        public claseAmbGlobLocal(int IdSucursal)
        {
            // A null table leaves every property at 0 or false. An empty table does the same,
            // because the loop body never runs.
            DataTable dtAmbiente = LeerAmbienteDeSucursal(IdSucursal);
            if(dtAmbiente != null)
            {
                // Each row overwrites all the properties, so if a branch has more than one row,
                // the last row read wins.
                foreach (DataRow item in dtAmbiente.Rows)
                {
                    this.IdSucursal = Convert.ToInt32(item["amb_idsucursal"]);
                    Tablero = Convert.ToBoolean(item["amb_mostrarventanatablero"]);
                    BuscarActualizaciones = Convert.ToBoolean(item["amb_buscaractualizaciones"]);
                    Tableroint = Convert.ToInt32(item["amb_mostrarventanatablero"]);
                    BuscarActualizacionesint = Convert.ToInt32(item["amb_buscaractualizaciones"]);
                    // Convert.ToInt32 and Convert.ToBoolean throw on a NULL column value, so a
                    // NULL in any of these columns makes construction fail with an exception.
                    Statuss = Convert.ToInt32(item["amb_status"]);
                }
            }
        }

        /// <summary>
        /// Obtiene el string para insertar un registro.
        /// </summary>
        /// <param name="Consecutivo"></param>
        /// <param name="IdSucursal"></param>
        /// <param name="Tablero"></param>
        /// <param name="BuscarActualizaciones"></param>
        /// <param name="Statuss"></param>
        /// <returns></returns>
        public string InsertAmbientestr(long Consecutivo, int IdSucursal, int Tablero, int BuscarActualizaciones, int Statuss)
        {
            // All five values are numbers written bare, with no quotes, so no escaping is needed.
            // The flags should already be the numbers to store.
            return string.Format("INSERT zzambienteglobal " +
                                                        "(amb_consecutivo, " +
                                                        "amb_idsucursal, " +
                                                        "amb_mostrarventanatablero, " +
                                                        "amb_buscaractualizaciones, " +
                                                        "amb_status) " +
                                                        "VALUES " +
                                                        "({0}," +
                                                        "{1}," +
                                                        "{2}," +
                                                        "{3}," +
                                                        "{4}" +
                                                        ");" + Environment.NewLine,
                                                        Consecutivo, IdSucursal, Tablero, BuscarActualizaciones, Statuss);
        }


        /// <summary>
        /// Insertar en la base de datos un ambiente inicial.
        /// </summary>
        /// <param name="Consecutivo"></param>
        /// <param name="IdSucursal"></param>
        /// <param name="Tablero"></param>
        /// <param name="BuscarActualizaciones"></param>
        /// <param name="Statuss"></param>
        /// <returns>true: si se inserto correctamente</returns>
        public bool InsertAmbiente(long Consecutivo, int IdSucursal, int Tablero, int BuscarActualizaciones, int Statuss)
        {
            // This is the same statement as InsertAmbientestr, but it runs at once with named
            // parameters through EjecutarComandoLocal. The bool returned is whatever that helper
            // reports.
            SqlCommand sqlcmd = new SqlCommand("INSERT zzambienteglobal " +
                                                        "(amb_consecutivo, " +
                                                        "amb_idsucursal, " +
                                                        "amb_mostrarventanatablero, " +
                                                        "amb_buscaractualizaciones, " +
                                                        "amb_status) " +
                                                        "VALUES " +
                                                        "(@amb_consecutivo, " +
                                                        "@amb_idsucursal, " +
                                                        "@amb_mostrarventanatablero, " +
                                                        "@amb_buscaractualizaciones, " +
                                                        "@amb_status)");
            sqlcmd.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            sqlcmd.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            sqlcmd.Parameters.AddWithValue("@amb_mostrarventanatablero", Tablero);
            sqlcmd.Parameters.AddWithValue("@amb_buscaractualizaciones", BuscarActualizaciones);
            sqlcmd.Parameters.AddWithValue("@amb_status", Statuss);
            return ClassConexion.EjecutarComandoLocal(sqlcmd);
        }


        /// <summary>
        /// Obtine el String para eliminar un ambiente de la sucursal.
        /// </summary>
        /// <param name="idsucursal">idsucursal</param>
        /// <returns></returns>
        public string DeleteAmbientestr(int idsucursal)
        {
            // Removes every row of the branch; an int id formats as digits and an optional sign
            // only.
            return string.Format("DELETE FROM zzambienteglobal " +
                                 "WHERE amb_idsucursal = {0};" + Environment.NewLine,
                                 idsucursal);
        }

        /// <summary>
        /// Eliminar un ambiente de la sucursal.
        /// </summary>
        /// <param name="IdSucursal">idsucursal</param>
        /// <returns></returns>
        public bool DeleteAmbiente(int IdSucursal)
        {
            // This is the same delete as DeleteAmbientestr, but it runs immediately with a
            // parameter instead of returning text.
            SqlCommand sqlcmd = new SqlCommand("DELETE FROM zzambienteglobal " +
                                               "WHERE amb_idsucursal = @amb_idsucursal");
            sqlcmd.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            return ClassConexion.EjecutarComandoLocal(sqlcmd);
        }

        /// <summary>
        /// Obtiene el Ambiente de la sucursal.
        /// </summary>
        /// <param name="IdSucursal">idsucursal</param>
        /// <returns></returns>
        public DataTable LeerAmbienteDeSucursal(int IdSucursal)
        {
            string strsql = "SELECT * ";
            strsql += "FROM zzambienteglobal ";
            // Appending an int puts only digits and a sign into the statement. The constructor
            // accepts the result whether it has zero, one or several rows.
            strsql += "WHERE amb_idsucursal = " + IdSucursal.ToString();
            return ClassConexion.LeerTablaLocal(strsql);
        }

        /// <summary>
        /// Lee la ultima importacion del comando llamado.
        /// </summary>
        /// <returns>el valor de consecutivo</returns>
        public string LeerUltimaImportacion()
        {
            string strsql = "SELECT ";
            // An empty table makes MAX return NULL; what the caller gets then depends on
            // LeerStringLocal and its second argument.
            strsql += "MAX(amb_consecutivo) AS amb_consecutivo ";
            strsql += "FROM zzambienteglobal ";
            return ClassConexion.LeerStringLocal(strsql, true);
        }
    }
}
