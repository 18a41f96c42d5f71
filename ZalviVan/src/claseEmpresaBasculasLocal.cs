/*
 * Keeps, in the local zzempresabasculas table, which scale (emp_idbascula) the row for a given
 * emp_id points to, and reads that link back. The int constructor loads it into IdBascula,
 * UpdateBascula changes it, and LeerUltimaImportacion reports the highest emp_consecutivo stored
 * locally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Remoting.Messaging;

namespace ZalviVan
{
    public class claseEmpresaBasculasLocal
    {
        public int IdBascula { get; set; }

        claseConexion ClassConexion = new claseConexion();
        //*******************************************CONSTRUCTORES**********************************************

        public claseEmpresaBasculasLocal()

        { }
        public claseEmpresaBasculasLocal(int idempresa)

        {
            // IdBascula stays 0 when the query returns null or no rows. If several rows share the
            // emp_id, the loop ends with the last row's value.
            DataTable Dt = LeerEmpresa(idempresa);
            if (Dt != null)
            {
                foreach (DataRow Row in Dt.Rows)
                {
                    IdBascula = Convert.ToInt32(Row["emp_idbascula"]);
                }
            }
        }

        //*******************************************FUNCIONES**********************************************
        public bool UpdateBascula(int IdEmpresa, int IdBascula)

        {
            // Changes only emp_idbascula on the rows matching emp_id, and runs through the Local
            // execution path rather than the Server one.
            SqlCommand Comando = new SqlCommand(
                                    "UPDATE zzempresabasculas SET " +
                                      "emp_idbascula = @emp_idbascula " +
                                      "WHERE emp_id = @emp_id"
                                      );
            Comando.Parameters.AddWithValue("@emp_id", IdEmpresa);
            Comando.Parameters.AddWithValue("@emp_idbascula", IdBascula);
            return ClassConexion.EjecutarComandoLocal(Comando);
        }
        
        public DataTable LeerEmpresa(int IdEmpresa)
        {
            string Sentencia;
            Sentencia = "SELECT * ";
            Sentencia += "FROM zzempresabasculas ";
            Sentencia += "WHERE emp_id = " + IdEmpresa;
            return ClassConexion.LeerTablaLocal(Sentencia);
        }
        public string LeerUltimaImportacion()
        {
            string Sentencia;
            Sentencia = "SELECT ";
            Sentencia += "MAX(emp_consecutivo) AS emp_consecutivo ";
            Sentencia += "FROM zzempresabasculas ";
            // Hands back the highest stamp as a string rather than a number.
            return ClassConexion.LeerStringLocal(Sentencia, true);
        }

    }
}
