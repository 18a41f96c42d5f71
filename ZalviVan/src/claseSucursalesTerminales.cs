/*
 * Builds SQL text for the sucursalesterminales table and forwards reads to a cloud class chosen on
 * each call by claseTemporal.NubeAmazon. When it is true, calls go to
 * claseSucursalesTerminalesNubeMy; otherwise they go to claseSucursalesTerminalesNube. The two
 * string builders return statements ending in a semicolon and a newline, so several can be joined
 * into one script. SiguienteConsecutivo supplies the SET line that defines the consecutivo
 * variable those statements refer to.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseSucursalesTerminales
    {
        /// <summary>
        /// Both back ends are created up front, and the flag is read on every call, so changing it
        /// takes effect without a new object.
        /// </summary>
        claseSucursalesTerminalesNube ClassSucTer = new claseSucursalesTerminalesNube();
        claseSucursalesTerminalesNubeMy ClassSucTerMy = new claseSucursalesTerminalesNubeMy();

        public claseSucursalesTerminales()
        { }

        /// <summary>
        /// consecutivo is written unquoted, so it can be a literal number or the name of a variable
        /// set earlier in the same script. Letra and Observaciones turn null into empty text and
        /// have single quotes doubled, so O'Neil becomes 'O''Neil' and stays one literal.
        /// </summary>
        public string InsertTerminalStr(string consecutivo, int IdSucursal, int Numero, string Letra, string Observaciones)
        {
            string sql = string.Empty;
            sql += "INSERT sucursalesterminales ";
            sql += "(suct_consecutivo, ";
            sql += "suct_idsucursal, ";
            sql += "suct_numero, ";
            sql += "suct_letra, ";
            sql += "suct_observaciones) ";
            sql += "VALUES ";
            sql += "(" + "{0}," + "{1}," + "{2}," + "'{3}'," + "'{4}'" + ");" + Environment.NewLine;

            return string.Format(sql, consecutivo, IdSucursal, Numero, (Letra ?? string.Empty).Replace("'", "''"), (Observaciones ?? string.Empty).Replace("'", "''"));
        }

        /// <summary>
        /// Targets the sucursalesterminales row whose suct_id equals idterminal, setting only
        /// consecutivo and observaciones, quoted the same way as in InsertTerminalStr.
        /// </summary>
        public string UpdateArticuloStr(string consecutivo, int idterminal, string observaciones)
        {
            string sql = string.Empty;
            sql += "UPDATE sucursalesterminales SET ";
            sql += "suct_consecutivo = {0}, ";
            sql += "suct_observaciones = '{1}' ";
            sql += "WHERE suct_id = {2};" + Environment.NewLine;

            return string.Format(sql, consecutivo, (observaciones ?? string.Empty).Replace("'", "''"), idterminal);
        }

        public int LeerSiguienteTerminalNumero(int idsucursal)
        {
            int consecutivo = 0;
            if (claseTemporal.NubeAmazon)
                consecutivo = ClassSucTerMy.LeerSiguienteTerminalNumero(idsucursal);
            else
                consecutivo = ClassSucTer.LeerSiguienteTerminalNumero(idsucursal);

            return consecutivo;
        }

        public string SiguienteConsecutivo(string nombrevar)
        {
            string consecutivo = string.Empty;
            if (claseTemporal.NubeAmazon)
                consecutivo = ClassSucTerMy.SiguienteConsecutivo(nombrevar);
            else
                consecutivo = ClassSucTer.SiguienteConsecutivo(nombrevar);

            return consecutivo;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // This empty table is always replaced by the result from the chosen back end.
            DataTable dtproductos = new DataTable();
            if (claseTemporal.NubeAmazon)
                dtproductos = ClassSucTerMy.LeerModoProtegido(Consecutivo);
            else
                dtproductos = ClassSucTer.LeerModoProtegido(Consecutivo);

            return dtproductos;
        }
    }
}
