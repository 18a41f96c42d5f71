/*
 * MySQL counterpart of the next-adjustment-id statement: it sets the named variable to
 * MAX(almaju_id)+1, with IFNULL turning an empty almacenesajustes into 1, and returns the text
 * unexecuted.
 */
using System;
using MySql.Data.MySqlClient;

namespace PelbeLix
{
    class claseInventariosNubeMy
    {
        //Variables de Clases
        claseConexion ClassCon = new claseConexion();

        //Constructor clase
        public claseInventariosNubeMy()
        { }

        //Metodos
        //Funciones de iguientes
        public  string SiguienteAjuste(string variable)
        {
            string Query = "SET " + variable + " = ";
            Query += "(SELECT IFNULL(MAX(almaju_id), 0) + 1 AS almaju_id FROM almacenesajustes); " + Environment.NewLine;

            return Query;
        }
    }
}
