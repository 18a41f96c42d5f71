/*
 * Routes each branch record operation (insert, update, next id, next consecutive number,
 * protected-mode read) to one of two backend objects, chosen on every call by the static flag
 * claseTemporal.NubeAmazon: ClassSucOMy when it is true, ClassSucO otherwise. Each result comes
 * back unchanged. DeleteSucursal is the exception: it touches no backend and only builds SQL text
 * for the caller to run.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Globalization;


namespace ZalviVan
{
    
    public class claseSucursalesJalmenia
    {
        /// <summary>
        /// Both backends are built with every instance. The flag is read per call, so changing it
        /// between calls redirects later operations without creating a new object.
        /// </summary>
        claseSucursalesJalmeniaNube ClassSucO = new claseSucursalesJalmeniaNube();
        claseSucursalesJalmeniaNubeMy ClassSucOMy = new claseSucursalesJalmeniaNubeMy();
        public claseSucursalesJalmenia()
        {

        }
        /// <summary>
        /// Statuss is passed only on insert; UpdateSucursal has no status parameter, so status
        /// changes go through DeleteSucursal's statement.
        /// </summary>
        public Boolean InsertSucursal(int idsucursal, long Consecutivo, string Nombre, int IdEmpresa, int idsuchereda, int Statuss)
        {
            Boolean res = false;
            if (claseTemporal.NubeAmazon == true)
            {
                res = ClassSucOMy.InsertSucursal(idsucursal,  Consecutivo,  Nombre,  IdEmpresa,  idsuchereda,  Statuss);
            }else
            {
                res = ClassSucO.InsertSucursal(idsucursal,  Consecutivo,  Nombre,  IdEmpresa,  idsuchereda,  Statuss);
            }

            return res;
        }

        public Boolean UpdateSucursal(int idsucursal, long Consecutivo, string Nombre, int IdEmpresa, int idsuchereda)
        {
            Boolean res = false;
            if (claseTemporal.NubeAmazon == true)
            {
                res = ClassSucOMy.UpdateSucursal( idsucursal,  Consecutivo,  Nombre,  IdEmpresa,  idsuchereda);
            }
            else
            {
                res = ClassSucO.UpdateSucursal( idsucursal,  Consecutivo,  Nombre,  IdEmpresa,  idsuchereda);
            }

            return res;
        }

        /// <summary>
        /// Returns statement text and executes nothing. The delete is a soft one: the row stays,
        /// suc_status becomes 0 and suc_consecutivo is overwritten.
        /// </summary>
        public string DeleteSucursal( string idsucursal, string consecutivo)
        {
            long consecutivoNum;
            long idsucursalNum;
            // Only integer text reaches the SQL; anything else becomes the literal NULL. For
            // example, " 42 " parses (Integer style allows surrounding whitespace) and yields
            // "42", while "abc" yields "WHERE suc_id = NULL", which matches no row in SQL.
            string consecutivoSql = long.TryParse(consecutivo, NumberStyles.Integer, CultureInfo.InvariantCulture, out consecutivoNum)
                ? consecutivoNum.ToString(CultureInfo.InvariantCulture) : "NULL";
            string idsucursalSql = long.TryParse(idsucursal, NumberStyles.Integer, CultureInfo.InvariantCulture, out idsucursalNum)
                ? idsucursalNum.ToString(CultureInfo.InvariantCulture) : "NULL";
            // Each statement ends with a semicolon and newline, so several results can be joined
            // into one batch.
            string sqlquery = string.Format("UPDATE sucursales SET " +
                    "suc_consecutivo = {0}, " +
                    "suc_status = 0 " +
                    "WHERE suc_id = {1};" + Environment.NewLine, consecutivoSql, idsucursalSql);
            return sqlquery;
        }
        
        public int SiguienteIdSucursal()
        {
            int res = 0;
            if (claseTemporal.NubeAmazon == true)
            {
                res = ClassSucOMy.SiguienteIdSucursal();
            }
            else
            {
                res = ClassSucO.SiguienteIdSucursal();
            }

            return res;
        }
        public long SiguienteConsecutivo()
        {
            long consecutivo = 0;
            if (claseTemporal.NubeAmazon == true)
            {
                consecutivo = ClassSucOMy.SiguienteConsecutivo();
            }
            else
            {
                consecutivo = ClassSucO.SiguienteConsecutivo();
            }

            return consecutivo;
        }
        public string SiguienteConsecutivoNew(string consecutivo)
        {
            string res = "";
            if (claseTemporal.NubeAmazon == true)
            {
                res = ClassSucOMy.SiguienteConsecutivoNew(consecutivo);
            }
            else
            {
                res = ClassSucO.SiguienteConsecutivoNew(consecutivo);
            }

            return res;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // This empty table is always replaced by the chosen backend's result.
            DataTable rs = new DataTable();
            
            if (claseTemporal.NubeAmazon == true)
            {
                rs = ClassSucOMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                rs = ClassSucO.LeerModoProtegido(Consecutivo);
            }

            return rs;
        }
    }
}
