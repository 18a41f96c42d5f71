/*
 * Works like claseSucursalesCorAsuntosNube but in MySQL syntax: IFNULL takes the place of ISNULL,
 * and reads go through claseConexion.LeerTablaNubeMy.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseSucursalesCorAsuntosNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseSucursalesCorAsuntosNubeMy()
        {
        }

        /// <summary>
        /// An empty table yields 1; when the highest cora_consecutivo is 41, the variable, named as
        /// passed, gets 42.
        /// </summary>
        public string SiguienteConsecutivo(string consecutivo)
        {
            string Instruccion = "SET " + consecutivo + " = (SELECT IFNULL(MAX(cora_consecutivo), 0) + 1 FROM sucursalescorreosasuntos); " + Environment.NewLine;
            return Instruccion;
        }

        /// <summary>
        /// Consecutivo is appended as is and must be numeric text, for example "41" for the rows
        /// past 41.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string LeerStr = "SELECT * ";
            LeerStr += "FROM zzsucursalescorreosasuntos ";
            LeerStr += "WHERE cora_consecutivo > " + Consecutivo;
            DataTable Tabla = ClassConexion.LeerTablaNubeMy(LeerStr);
            return Tabla;
        }
    }
}
