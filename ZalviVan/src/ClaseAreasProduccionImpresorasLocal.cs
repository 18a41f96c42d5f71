/*
 * Keeps the printer settings of production areas in the local table zzareasdeproduccionimpresoras,
 * and every database call goes through claseConexion. The constructor that takes an id loads one
 * row through LeerImpresora and copies its columns into the public properties. The parameterless
 * constructor leaves those properties at 0 and empty strings. InsertImpresora, UpdateImpresora and
 * DeleteImpresora build parameterized SqlCommand objects and return the bool that
 * EjecutarComandoLocal gives back. LeerImpresora and ListaImpresoras build SELECT text and return
 * the DataTable from LeerTablaLocal.
 */
using System;
using System.Data;
using System.Data.SqlClient;
//
namespace ZalviVan
{
    public class claseAreasProduccionImpresorasLocal
    {
        public int IdImpresora { get; set; }
        public int IdArea { get; set; }
        public string Impresora { get; set; } = string.Empty;
        public int Driver { get; set; }
        public int Copias { get; set; }
        /// <summary>
        /// Reads the same arei_copias column as Copias but through ToString, so a database null
        /// becomes an empty string here, while the Convert.ToInt32 used for Copias would make the
        /// constructor throw.
        /// </summary>
        public string CopiasStr { get; set; } = string.Empty;
        public string ComandoCajon { get; set; } = string.Empty;
        public string ComandoCortar { get; set; } = string.Empty;
        //
        private claseConexion ClassConexion = new claseConexion();
        //
        public claseAreasProduccionImpresorasLocal()
        {
        }
        //
        public claseAreasProduccionImpresorasLocal(int idimpresora)
        {
            // A null table leaves every property at its default, and an empty table does the same
            // because the loop body never runs.
            DataTable dt = LeerImpresora(idimpresora);
            //
            if (dt != null)
            {
                // Each row overwrites the properties, so if more than one row came back only the
                // last row's values would remain.
                foreach (DataRow dr in dt.Rows)
                {
                    // Convert.ToInt32 throws on a database null, so arei_id, arei_idarea,
                    // arei_driver and arei_copias must hold numbers for the load to finish; the
                    // string columns go through ToString and accept nulls.
                    IdImpresora = Convert.ToInt32(dr["arei_id"]);
                    IdArea = Convert.ToInt32(dr["arei_idarea"]);
                    Impresora = dr["arei_impresora"].ToString();
                    Driver = Convert.ToInt32(dr["arei_driver"]);
                    Copias = Convert.ToInt32(dr["arei_copias"]);
                    CopiasStr = dr["arei_copias"].ToString();
                    ComandoCajon = dr["arei_cajon"].ToString();
                    ComandoCortar = dr["arei_cortar"].ToString();
                }
            }
        }
        //
        public bool InsertImpresora(int IdArea, string Impresora, int Driver, int Copias, string Cajon, string Cortar)
        {
            // arei_id is not in the column list, so the table supplies its value, and this method
            // does not return the new id.
            string Comando = string.Empty;
            Comando += "INSERT zzareasdeproduccionimpresoras ";
            Comando += "(arei_idarea, ";
            Comando += "arei_impresora, ";
            Comando += "arei_driver, ";
            Comando += "arei_copias, ";
            Comando += "arei_cajon, ";
            Comando += "arei_cortar) ";
            Comando += "VALUES ";
            Comando += "(@arei_idarea, ";
            Comando += "@arei_impresora, ";
            Comando += "@arei_driver, ";
            Comando += "@arei_copias, ";
            Comando += "@arei_cajon, ";
            Comando += "@arei_cortar)";
            //
            SqlCommand sqlCommand = new SqlCommand(Comando);
            //
            sqlCommand.Parameters.AddWithValue("@arei_idarea", IdArea);
            sqlCommand.Parameters.AddWithValue("@arei_impresora", Impresora);
            sqlCommand.Parameters.AddWithValue("@arei_driver", Driver);
            sqlCommand.Parameters.AddWithValue("@arei_copias", Copias);
            sqlCommand.Parameters.AddWithValue("@arei_cajon", Cajon);
            // The command carries only its text and parameters; EjecutarComandoLocal runs it, and
            // its bool becomes the method's result.
            sqlCommand.Parameters.AddWithValue("@arei_cortar", Cortar);
            //
            return ClassConexion.EjecutarComandoLocal(sqlCommand);
        }
        //
        public bool UpdateImpresora(int IdImpresora, string Impresora, int Driver, int Copias, string Cajon, string Cortar)
        {
            // arei_idarea is not in the SET list, so an update can change a printer's settings but
            // never the area it belongs to.
            string Comando = string.Empty;
            Comando += "UPDATE zzareasdeproduccionimpresoras SET ";
            Comando += "arei_impresora = @arei_impresora, ";
            Comando += "arei_driver = @arei_driver, ";
            Comando += "arei_copias = @arei_copias, ";
            Comando += "arei_cajon = @arei_cajon, ";
            Comando += "arei_cortar = @arei_cortar ";
            Comando += "WHERE arei_id = @arei_id";
            //
            SqlCommand sqlCommand = new SqlCommand(Comando);
            //
            sqlCommand.Parameters.AddWithValue("@arei_id", IdImpresora);
            // SqlCommand matches parameters by name, so @arei_id can be added before the SET
            // values without changing the result.
            sqlCommand.Parameters.AddWithValue("@arei_impresora", Impresora);
            sqlCommand.Parameters.AddWithValue("@arei_driver", Driver);
            sqlCommand.Parameters.AddWithValue("@arei_copias", Copias);
            sqlCommand.Parameters.AddWithValue("@arei_cajon", Cajon);
            sqlCommand.Parameters.AddWithValue("@arei_cortar", Cortar);
            //
            return ClassConexion.EjecutarComandoLocal(sqlCommand);
        }
        //
        public bool DeleteImpresora(int IdImpresora)
        {
            string Comando = string.Empty;
            Comando += "DELETE FROM zzareasdeproduccionimpresoras ";
            // Only the row with this arei_id is removed; an id that matches nothing deletes
            // nothing, and the reported result then depends on EjecutarComandoLocal.
            Comando += "WHERE arei_id = @arei_id";
            //
            SqlCommand sqlCommand = new SqlCommand(Comando);
            //
            sqlCommand.Parameters.AddWithValue("@arei_id", IdImpresora);
            //
            return ClassConexion.EjecutarComandoLocal(sqlCommand);
        }
        //
        public DataTable LeerImpresora(int IdImpresora)
        {
            string Comando = "SELECT * ";
            Comando += "FROM zzareasdeproduccionimpresoras ";
            // The id is an int, so it is appended as plain digits; for 7 the text ends in WHERE
            // arei_id = 7.
            Comando = Comando + "WHERE arei_id = " + IdImpresora.ToString();
            //
            return ClassConexion.LeerTablaLocal(Comando);
        }
        //
        public DataTable ListaImpresoras(int IdArea)
        {
            string Comando = "SELECT * ";
            Comando += "FROM zzareasdeproduccionimpresoras ";
            Comando = Comando + "WHERE arei_idarea = " + IdArea.ToString();
            // The leading space is needed because the id was appended with nothing after it: for
            // area 3 the query ends in arei_idarea = 3 ORDER BY arei_impresora ASC, which lists
            // printers by name.
            Comando += " ORDER BY arei_impresora ASC ";
            //
            return ClassConexion.LeerTablaLocal(Comando);
        }
    }
}
