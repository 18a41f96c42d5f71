/*
 * Gives SQL Server text that numbers sucursalescorreosasuntos rows, and reads
 * zzsucursalescorreosasuntos rows through claseConexion.LeerTablaNube.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    internal class claseSucursalesCorAsuntosNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseSucursalesCorAsuntosNube()
        {
        }

        /// <summary>
        /// ISNULL makes an empty table yield 1; when the highest cora_consecutivo is 41, the
        /// variable gets 42.
        /// </summary>
        public string SiguienteConsecutivo(string consecutivo)
        {
            string Instruccion = "SET " + consecutivo + " = (SELECT ISNULL(MAX(cora_consecutivo), 0) + 1 FROM sucursalescorreosasuntos); " + Environment.NewLine;
            return Instruccion;
        }

        /// <summary>
        /// Consecutivo goes in as is, so it must be numeric text: "41" returns the rows from 42 up.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string LeerStr = "SELECT * ";
            LeerStr += "FROM zzsucursalescorreosasuntos ";
            LeerStr += "WHERE cora_consecutivo > " + Consecutivo;
            DataTable Tabla = ClassConexion.LeerTablaNube(LeerStr);
            return Tabla;
        }
    }
}
