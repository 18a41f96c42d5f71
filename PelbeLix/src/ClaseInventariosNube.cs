/*
 * Builds, without running, a SQL Server statement that stores MAX(almaju_id)+1 from
 * almacenesajustes into the named variable; ISNULL makes an empty table give 1.
 */
using System;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseInventariosNube
    {
        //Variables de Clases
        claseConexion ClassCon = new claseConexion();

        //Constructor clase
        public claseInventariosNube()
        {}

        //Metodos
        //Funciones de iguientes
        public  string SiguienteAjuste(string variable)
        {
            string Query = "SET " + variable + " = ";
            Query += " (SELECT ISNULL(MAX(almaju_id), 0) + 1 AS almaju_id FROM almacenesajustes); " + Environment.NewLine;

            return Query;
        }
    }
}
