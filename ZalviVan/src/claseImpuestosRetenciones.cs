/*
 * Fronts the retention-tax operations. Methods that touch the database choose between the MySQL
 * and SQL Server backend classes on every call by reading claseTemporal.NubeAmazon, so changing
 * the flag redirects the next call without recreating anything. The methods ending in Str run
 * nothing; they return one SQL statement, ended with a semicolon and a newline, so several can be
 * joined into one script.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZalviVan
{
    public class claseImpuestosRetenciones
    {
        /// <summary>
        /// Both backends are created with every instance, whichever one the flag later selects.
        /// </summary>
        private claseImpuestosRetencionesNube ClassImpRet = new claseImpuestosRetencionesNube();
        private claseImpuestosRetencionesNubeMy ClassImpRetMy = new claseImpuestosRetencionesNubeMy();

        public claseImpuestosRetenciones()
        { }

        /// <summary>
        /// Doubles each single quote so that a'b becomes a''b inside a quoted literal. Null stays
        /// null, and string.Format then renders it as an empty literal.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor?.Replace("'", "''");
        }

        public bool InsertImpuestosRetenciones(long Consecutivo, string Descripcion, string ClaveSat, string DescripcionSat, string Tasa, string TasaoCuota, string TipoFactor, int statuss)
        {
            // The false here is only a starting value; both branches overwrite it with the chosen
            // backend's result.
            bool v = false;
            if (claseTemporal.NubeAmazon)
                v = ClassImpRetMy.InsertImpuestosRetenciones(Consecutivo, Descripcion, ClaveSat, DescripcionSat, Tasa, TasaoCuota, TipoFactor, statuss);
            else
                v = ClassImpRet.InsertImpuestosRetenciones(Consecutivo, Descripcion, ClaveSat, DescripcionSat, Tasa, TasaoCuota, TipoFactor, statuss);
            return v;
        }

        /// <summary>
        /// Only the text fields pass through Escapar. Consecutivo is placed unquoted and unescaped,
        /// so it must already be a numeric literal. This text also writes no status column, unlike
        /// InsertImpuestosRetenciones.
        /// </summary>
        public string InsertImpuestosRetencionesStr(string Consecutivo, string Descripcion, string ClaveSat, string DescripcionSat, string Tasa, string TasaoCuota, string TipoFactor)
        {
            return string.Format(
                "INSERT impuestosretenciones " +
                "(impr_consecutivo,  " +
                "impr_descripcion,  " +
                "impr_clavesat, " +
                "impr_descripcionsat, " +
                "impr_tasa, " +
                "impr_tasaocuota, " +
                "impr_tipofactor) " +
                "VALUES " +
                "(" +
                "{0}," +
                "'{1}'," +
                "'{2}'," +
                "'{3}'," +
                "'{4}'," +
                "'{5}'," +
                "'{6}'" +
                ");" + Environment.NewLine,
                Consecutivo, Escapar(Descripcion), Escapar(ClaveSat), Escapar(DescripcionSat), Escapar(Tasa), Escapar(TasaoCuota), Escapar(TipoFactor));
        }

        public bool UpdateImpuestosRetenciones(long Consecutivo, int IdImpuesto, string Descripcion, string ClaveSat, string DescripcionSat, string Tasa, string TasaoCuota, string TipoFactor)
        {
            bool v = false;
            if (claseTemporal.NubeAmazon)
                v = ClassImpRetMy.UpdateImpuestosRetenciones(Consecutivo, IdImpuesto, Descripcion, ClaveSat, DescripcionSat, Tasa, TasaoCuota, TipoFactor);
            else
                v = ClassImpRet.UpdateImpuestosRetenciones(Consecutivo, IdImpuesto, Descripcion, ClaveSat, DescripcionSat, Tasa, TasaoCuota, TipoFactor);
            return v;
        }

        public string UpdateImpuestosRetencionesStr(string Consecutivo, int IdImpuesto, string Descripcion, string ClaveSat, string DescripcionSat, string Tasa, string TasaoCuota, string TipoFactor)
        {
            // Uses the same quoting rules as the insert text; the int IdImpuesto fills the WHERE
            // clause, so only the row with that impr_id is rewritten.
            return string.Format(
           "UPDATE impuestosretenciones SET " +
            "impr_consecutivo = {0}, " +
            "impr_descripcion = '{1}', " +
            "impr_clavesat = '{2}', " +
            "impr_descripcionsat = '{3}', " +
            "impr_tasa = '{4}', " +
            "impr_tasaocuota = '{5}', " +
            "impr_tipofactor = '{6}' " +
            "WHERE impr_id = {7};" + Environment.NewLine,
            Consecutivo, Escapar(Descripcion), Escapar(ClaveSat), Escapar(DescripcionSat), Escapar(Tasa), Escapar(TasaoCuota), Escapar(TipoFactor), IdImpuesto);
        }

        /// <summary>
        /// The next number comes entirely from the selected backend; no adjustment is made here.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            long serie = 0;
            if (claseTemporal.NubeAmazon)
                serie = ClassImpRetMy.SiguienteConsecutivo();
            else
                serie = ClassImpRet.SiguienteConsecutivo();
            return serie;
        }

        public string InsertArticuloRetencionStr(string idarticulo, int idsucursal, int idretencion)
        {
            // All three values go in unquoted, and the string idarticulo is not escaped, so it
            // must hold digits only.
            return string.Format(
                "INSERT articulosretenciones " +
                " (artr_idarticulo, " +
                "artr_idsucursal, " +
                "artr_idretencion) " +
                "VALUES " +
                "( " +
                "{0}, " +
                "{1}, " +
                "{2} " +
                ");" + Environment.NewLine, idarticulo, idsucursal, idretencion);
        }

        public string DeleteArticuloRetencionesStr(string idarticulo, int idsucursal)
        {
            // Removes one article's retentions in one branch; idarticulo is inserted raw, as in
            // the insert text.
            return string.Format(
               "DELETE FROM articulosretenciones " +
                "WHERE artr_idarticulo = {0} " +
                " AND artr_idsucursal = {1}; " + Environment.NewLine, idarticulo, idsucursal);
        }

        public string DeleteArticuloRetencionesArtStr(int idarticulo)
        {
            // Takes an int, so this statement removes the article's retentions in every branch
            // without any quoting concern.
            return string.Format(
               "DELETE FROM articulosretenciones " +
                "WHERE artr_idarticulo = {0}; " + Environment.NewLine, idarticulo);
        }

        public DataTable LeerArticulosRetencionesTabla(int idarticulo)
        {
            DataTable gettablaMySql = new DataTable();
            if (claseTemporal.NubeAmazon)
                gettablaMySql = ClassImpRetMy.LeerArticulosRetencionesTabla(idarticulo);
            else
                gettablaMySql = ClassImpRet.LeerArticulosRetencionesTabla(idarticulo);
            return gettablaMySql;
        }

        /// <summary>
        /// Consecutivo is passed through as text; the selected backend decides how to read it.
        /// </summary>
        public DataTable LeerModoProtegidoImpRet(string Consecutivo)
        {
            DataTable gettablaMySql = new DataTable();
            if (claseTemporal.NubeAmazon)
                gettablaMySql = ClassImpRetMy.LeerModoProtegidoImpRet(Consecutivo);
            else
                gettablaMySql = ClassImpRet.LeerModoProtegidoImpRet(Consecutivo);
            return gettablaMySql;
        }
    }
}
