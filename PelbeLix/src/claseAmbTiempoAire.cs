/*
 * Builds T-SQL text for the ambientetiempoaire table without running it, and reads that table
 * through one of two readers chosen by claseTemporal.NubeAmazon. The insert and delete builders
 * end each statement with a newline, so several can be concatenated into one script. Values are
 * written into the text: numbers as formatted, and strings inside single quotes after Escapar.
 */
using System;
using System.Data;

namespace PelbeLix
{
    class claseAmbTiempoAire
    {
        claseAmbTiempoAireNube ClassAmb = new claseAmbTiempoAireNube();
        claseAmbTiempoAireNubeMy ClassAmbMy = new claseAmbTiempoAireNubeMy();

        /// <summary>
        /// Example: ("15", 3, 1, 0, "ab'c", null, 2, "k", "n") gives VALUES (15, 3, 1, 0, 'ab''c',
        /// '', 2, 'k', 'n' ); because string.Format writes a null argument as empty. A consecutivo
        /// that isn't a long becomes 0.
        /// </summary>
        public string InsertAmbienteStr(string consecutivo, int idsucursal, int tiempoaire,
            int tiempoaireempresa, string takey, string tanip,
            int distribuidor, string distribuidorkey, string distribuidornip)
        {
            long valor;
            long.TryParse(consecutivo, out valor);
            string cadena = "";
            cadena += "INSERT ambientetiempoaire ";
            cadena += "(amb_consecutivo, ";
            cadena += "amb_idsucursal, ";
            cadena += "amb_tiempoaire, ";
            cadena += "amb_tiempoaireempresa, ";
            cadena += "amb_key, ";
            cadena += "amb_nip, ";
            cadena += "amb_distribuidor, ";
            cadena += "amb_distribuidorkey, ";
            cadena += "amb_distribuidornip) ";
            
            cadena += "VALUES ";
            cadena += "(";
            cadena += "{0}, ";
            cadena += "{1}, ";
            cadena += "{2}, ";
            cadena +="{3}, ";
            cadena += "'{4}', ";
            cadena += "'{5}', ";
            cadena += "{6}, ";
            cadena += "'{7}', ";
            cadena += "'{8}' ";
            cadena += ");" + Environment.NewLine;
            cadena = string.Format(cadena, valor, idsucursal, tiempoaire, tiempoaireempresa,
                Escapar(takey), Escapar(tanip), distribuidor, Escapar(distribuidorkey), Escapar(distribuidornip));
            return cadena;
        }

        /// <summary>
        /// Doubling each single quote keeps the value inside its quoted literal; null passes
        /// through unchanged.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Example: 7 gives DELETE FROM ambientetiempoaire WHERE amb_idsucursal = 7; followed by a
        /// newline.
        /// </summary>
        public string DeleteAmbientestr(int idsucursal)
        {
            string cadena = "";
            cadena += "DELETE FROM ambientetiempoaire ";
            cadena += "WHERE amb_idsucursal = {0};" + Environment.NewLine;
            return string.Format(cadena, idsucursal);
        }

        /// <summary>
        /// When NubeAmazon is set, the read goes to claseAmbTiempoAireNubeMy, and otherwise to
        /// claseAmbTiempoAireNube.
        /// </summary>
        public DataTable LeerModoProtegido(string consecutivo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassAmbMy.LeerModoProtegido(consecutivo);
            }
            else
            {
                dt = ClassAmb.LeerModoProtegido(consecutivo);
            }
            return dt;
        }
    }
}
