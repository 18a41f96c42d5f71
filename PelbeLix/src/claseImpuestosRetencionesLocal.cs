/*
 * Keeps local withholding data. InsertImpuestosRetenciones and DeleteImpuestosRetenciones run
 * parameterized SqlCommand objects at once through claseConexion.EjecutarComandoLocal. The Str
 * methods only return zzarticulosretenciones statement text ending in ";" and a newline, ready to
 * be joined into a batch. LeerUltimaImportacion returns the highest stored impr_consecutivo as a
 * string.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseImpuestosRetencionesLocal
    {
        claseConexion ClassConexion = new claseConexion();
        //-----
        public claseImpuestosRetencionesLocal()
        {
        }
        //-----
        public bool InsertImpuestosRetenciones(Int64 Consecutivo, int IdRetencion, string Descripcion,
            string ClaveSat, string DescripcionSat, string Tasa, string TasaoCuota, string TipoFactor, int Statuss)
        {
            // The INSERT follows the T-SQL form without INTO. Its nine columns line up with the
            // nine @ placeholders below by position.
            string sqlcommand = "INSERT zzimpuestosretenciones ";
            sqlcommand += "(impr_consecutivo,  ";
            sqlcommand += "impr_id,  ";
            sqlcommand += "impr_descripcion,  ";
            sqlcommand += "impr_clavesat, ";
            sqlcommand += "impr_descripcionsat, ";
            sqlcommand += "impr_tasa, ";
            sqlcommand += "impr_tasaocuota, ";
            sqlcommand += "impr_tipofactor, ";
            sqlcommand += "impr_status) ";
            sqlcommand += "VALUES ";
            sqlcommand += "(@impr_consecutivo,  ";
            sqlcommand += "@impr_id,  ";
            sqlcommand += "@impr_descripcion,  ";
            sqlcommand += "@impr_clavesat, ";
            sqlcommand += "@impr_descripcionsat, ";
            sqlcommand += "@impr_tasa, ";
            sqlcommand += "@impr_tasaocuota, ";
            sqlcommand += "@impr_tipofactor, ";
            sqlcommand += "@impr_status)";
            //
            SqlCommand cmd = new SqlCommand(sqlcommand);
            //
            cmd.Parameters.AddWithValue("@impr_consecutivo", Consecutivo);
            // AddWithValue infers the types: the Int64 consecutive number becomes bigint, while
            // Tasa, TasaoCuota and TipoFactor go in as text exactly as passed.
            cmd.Parameters.AddWithValue("@impr_id", IdRetencion);
            cmd.Parameters.AddWithValue("@impr_descripcion", Descripcion);
            cmd.Parameters.AddWithValue("@impr_clavesat", ClaveSat);
            cmd.Parameters.AddWithValue("@impr_descripcionsat", DescripcionSat);
            cmd.Parameters.AddWithValue("@impr_tasa", Tasa);
            cmd.Parameters.AddWithValue("@impr_tasaocuota", TasaoCuota);
            cmd.Parameters.AddWithValue("@impr_tipofactor", TipoFactor);
            cmd.Parameters.AddWithValue("@impr_status", Statuss);
            //
            return ClassConexion.EjecutarComandoLocal(cmd);
        }
        //-----
        public bool DeleteImpuestosRetenciones(int IdRetencion)
        {
            string sqlcommand = "DELETE FROM zzimpuestosretenciones ";
            // The match is on impr_id alone, so every stored copy of that withholding is deleted.
            sqlcommand = sqlcommand + "WHERE impr_id = @impr_id";
            //
            SqlCommand cmd = new SqlCommand(sqlcommand);
            cmd.Parameters.AddWithValue("@impr_id", IdRetencion);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }
        //-----
        public string InsertArticuloRetencionStr(int IdArticulo, int IdSucursal, int IdRetencion)
        {
            // This method builds text only. Nothing touches the database until a caller runs the
            // returned statement.
            string sqlcommand = "INSERT zzarticulosretenciones ";
            sqlcommand += "(artr_idarticulo, ";
            sqlcommand += "artr_idsucursal, ";
            sqlcommand += "artr_idretencion) ";
            sqlcommand += "VALUES ";
            sqlcommand += "(";
            sqlcommand += "{0}, ";
            sqlcommand += "{1}, ";
            sqlcommand += "{2} ";
            // For example, (4, 1, 9) gives "INSERT zzarticulosretenciones (artr_idarticulo,
            // artr_idsucursal, artr_idretencion) VALUES (4, 1, 9 );" followed by
            // Environment.NewLine, so statements can be appended one after another.
            sqlcommand += ");" + Environment.NewLine;
            //
            return string.Format(sqlcommand, IdArticulo, IdSucursal, IdRetencion);
        }
        //-----
        public string DeleteArticuloRetencionesStr(int idarticulo)
        {
            string sqlcommand;
            sqlcommand = "DELETE FROM zzarticulosretenciones ";
            // The article id is the only condition, so the statement clears that article's
            // withholdings for all branches.
            sqlcommand = sqlcommand + "WHERE artr_idarticulo = {0};" + Environment.NewLine;
            //
            return string.Format(sqlcommand, idarticulo);
        }
        //-----
        public string LeerUltimaImportacion()
        {
            string sqlcommand;
            sqlcommand = "SELECT ";
            // Returns a single aggregate value, which is NULL when the table has no rows, for
            // LeerStringLocal to turn into the result string.
            sqlcommand = sqlcommand + "MAX(impr_consecutivo) AS impr_consecutivo ";
            sqlcommand = sqlcommand + "FROM zzimpuestosretenciones ";
            //
            return ClassConexion.LeerStringLocal(sqlcommand, true);
        }
    }
}
