/*
 * Builds SQL text that inserts and deletes rows of the local zzsucursalescorreosasuntos table, and
 * reads that table's highest cora_consecutivo through claseConexion. Escaping here always doubles
 * quotes, and the consecutive is a long written as a plain number.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PelbeLix
{
    class claseSucursalesCorAsuntosLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public claseSucursalesCorAsuntosLocal()
        {
        }

        /// <summary>
        /// it's becomes it''s; null stays null and string.Format writes it as empty, so the column
        /// gets ''.
        /// </summary>
        private static string TextoSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        public string InsertCorreoAsuntoStr(long Consecutivo, int IdAsunto, int IdSucursal, string Area, string Asunto, string Mensaje)
        {
            string Instruccion = "INSERT zzsucursalescorreosasuntos ";
            Instruccion += "(cora_consecutivo, ";
            Instruccion += "cora_id, ";
            Instruccion += "cora_idsucursal, ";
            Instruccion += "cora_area, ";
            Instruccion += "cora_asunto, ";
            Instruccion += "cora_mensaje) ";
            Instruccion += "VALUES ";
            Instruccion += "(";
            Instruccion += "{0},";
            Instruccion += "{1},";
            Instruccion += "{2},";
            Instruccion += "'{3}',";
            Instruccion += "'{4}',";
            Instruccion += "'{5}'";
            Instruccion += ");" + Environment.NewLine;
            Instruccion = string.Format(Instruccion, Consecutivo, IdAsunto, IdSucursal, TextoSql(Area), TextoSql(Asunto), TextoSql(Mensaje));
            return Instruccion;
        }

        /// <summary>
        /// Removes the rows that match both ids. For example (5, 2) gives DELETE FROM
        /// zzsucursalescorreosasuntos WHERE cora_id = 5  AND cora_idsucursal = 2;
        /// </summary>
        public string DeleteAsuntoStr(int idasunto, int idsucursal)
        {
            string Instruccion = "DELETE FROM zzsucursalescorreosasuntos ";
            Instruccion += "WHERE cora_id = {0} ";
            Instruccion += " AND cora_idsucursal = {1};" + Environment.NewLine;
            Instruccion = string.Format(Instruccion, idasunto, idsucursal);
            return Instruccion;
        }

        /// <summary>
        /// Runs at once, unlike the string builders. It returns what claseConexion.LeerStringLocal
        /// gives for MAX: the highest consecutive already stored locally, the kind of value
        /// LeerModoProtegido compares with &gt;.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string LeerStr = "SELECT ";
            LeerStr += "MAX(cora_consecutivo) AS cora_consecutivo ";
            LeerStr += "FROM zzsucursalescorreosasuntos ";
            string Tabla = ClassConexion.LeerStringLocal(LeerStr, true);
            return Tabla;
        }
    }
}
