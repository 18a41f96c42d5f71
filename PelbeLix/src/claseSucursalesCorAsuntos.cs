/*
 * Builds SQL text for sucursalescorreosasuntos rows. Numbering and reads go to one of two back
 * ends picked by a static flag on claseTemporal: claseSucursalesCorAsuntosNubeMy when it is true,
 * claseSucursalesCorAsuntosNube when it is false. The same flag picks the escaping in TextoSql, so
 * the text and the SET statement come out in one dialect. Only LeerModoProtegido reaches a
 * database; the other methods return text for the caller to run.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PelbeLix
{
    class claseSucursalesCorAsuntos
    {
        claseSucursalesCorAsuntosNube ClassSucCorAsu = new claseSucursalesCorAsuntosNube();
        claseSucursalesCorAsuntosNubeMy ClassSucCorAsuMy = new claseSucursalesCorAsuntosNubeMy();

        public claseSucursalesCorAsuntos()
        {
        }

        /// <summary>
        /// With the flag set, MySqlHelper.EscapeString from the MySQL connector escapes the value;
        /// otherwise quotes are doubled, so O'Neil becomes O''Neil. Null comes back null, and
        /// string.Format writes it as empty, so the column gets '' rather than NULL.
        /// </summary>
        private static string TextoSql(string valor)
        {
            if (valor == null)
                return null;
            if (claseTemporal.NubeAmazon)
                return MySqlHelper.EscapeString(valor);
            return valor.Replace("'", "''");
        }

        public string InsertCorreoAsuntoStr(string consecutivo, int IdAsunto, int IdSucursal, string Area, string Asunto, string Mensaje)
        {
            string Instruccion = "INSERT sucursalescorreosasuntos ";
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
            Instruccion = string.Format(Instruccion, consecutivo, IdAsunto, IdSucursal, TextoSql(Area), TextoSql(Asunto), TextoSql(Mensaje));
            return Instruccion;
        }

        public string SiguienteConsecutivo(string nombrevar)
        {
            string Datos = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                Datos = ClassSucCorAsuMy.SiguienteConsecutivo(nombrevar);
            }
            else
            {
                Datos = ClassSucCorAsu.SiguienteConsecutivo(nombrevar);
            }
            return Datos;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable Datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                Datos = ClassSucCorAsuMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                Datos = ClassSucCorAsu.LeerModoProtegido(Consecutivo);
            }
            return Datos;
        }
    }
}
