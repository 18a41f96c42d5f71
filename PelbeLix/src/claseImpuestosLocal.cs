/*
 * Maintains local tax tables. InsertImpuestos and DeleteImpuestos run parameterized SqlCommand
 * objects at once through claseConexion.EjecutarComandoLocal. The Cla2 and Str methods only return
 * SQL statement text, each ending in ";" and Environment.NewLine, so several can be appended into
 * one batch before it is run elsewhere. LeerArticulosImpuestos joins article-tax links to active
 * taxes, and LeerUltimaImportacion gives the highest imported consecutive number.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseImpuestosLocal
    {
        claseConexion ClassConexion = new claseConexion();
        //-----
        public claseImpuestosLocal()
        {
        }
        //-----
        public bool InsertImpuestos(Int64 Consecutivo, int IdImpuesto, string Descripcion, 
            string ClaveSat, string DescripcionSat, string Tasa, string TasaoCuota, string TipoFactor, int Tipo, int Statuss)
        {
            // The INSERT has no INTO, which T-SQL accepts. The ten columns and the ten @
            // placeholders below must stay in the same order and number.
            string sqlcommand = "INSERT zzimpuestos ";
            sqlcommand += "(imp_consecutivo,  ";
            sqlcommand += "imp_id,  ";
            sqlcommand += "imp_descripcion,  ";
            sqlcommand += "imp_clavesat, ";
            sqlcommand += "imp_descripcionsat, ";
            sqlcommand += "imp_tasa, ";
            sqlcommand += "imp_tasaocuota, ";
            sqlcommand += "imp_tipofactor, ";
            sqlcommand += "imp_tipo, ";
            sqlcommand += "imp_status) ";
            sqlcommand += "VALUES ";
            sqlcommand += "(@imp_consecutivo,  ";
            sqlcommand += "@imp_id,  ";
            sqlcommand += "@imp_descripcion,  ";
            sqlcommand += "@imp_clavesat, ";
            sqlcommand += "@imp_descripcionsat, ";
            sqlcommand += "@imp_tasa, ";
            sqlcommand += "@imp_tasaocuota, ";
            sqlcommand += "@imp_tipofactor, ";
            sqlcommand += "@imp_tipo, ";
            sqlcommand += "@imp_status)";
            //
            SqlCommand cmd = new SqlCommand(sqlcommand);
            //
            cmd.Parameters.AddWithValue("@imp_consecutivo", Consecutivo);
            // Tasa and TasaoCuota are strings, so AddWithValue sends them as text. Only
            // Consecutivo, the ids, Tipo and Statuss are sent as numbers.
            cmd.Parameters.AddWithValue("@imp_id", IdImpuesto);
            cmd.Parameters.AddWithValue("@imp_descripcion", Descripcion);
            cmd.Parameters.AddWithValue("@imp_clavesat", ClaveSat);
            cmd.Parameters.AddWithValue("@imp_descripcionsat", DescripcionSat);
            cmd.Parameters.AddWithValue("@imp_tasa", Tasa);
            cmd.Parameters.AddWithValue("@imp_tasaocuota", TasaoCuota);
            cmd.Parameters.AddWithValue("@imp_tipofactor", TipoFactor);
            cmd.Parameters.AddWithValue("@imp_tipo", Tipo);
            cmd.Parameters.AddWithValue("@imp_status", Statuss);
            //
            return ClassConexion.EjecutarComandoLocal(cmd);
        }
        //-----
        public bool DeleteImpuestos(int IdImpuesto)
        {
            string sqlcommand = "DELETE FROM zzimpuestos ";
            // Every row with this imp_id is deleted, including rows from earlier imports with
            // other consecutive numbers.
            sqlcommand = sqlcommand + "WHERE imp_id = @imp_id";
            //
            SqlCommand cmd = new SqlCommand(sqlcommand);
            cmd.Parameters.AddWithValue("@imp_id", IdImpuesto);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }
        //-----
        public string InsertCla2Impuestos(int IdCla2, int IdSucursal, int IdImpuesto)
        {
            // This method returns text and does not execute anything. The caller decides when the
            // statement runs.
            string sqlcommand = "INSERT zzarticulosclasificacion2impuestos ";
            sqlcommand += "(fil_idfiltros2, ";
            sqlcommand += "fil_idsucursal, ";
            sqlcommand += "fil_idimpuesto) ";
            sqlcommand += "VALUES ";
            sqlcommand += "(";
            // These are string.Format slots, not SQL parameters, so the int values are written
            // into the text as digits.
            sqlcommand += "{0},";
            sqlcommand += "{1},";
            sqlcommand += "{2}";
            // For example, (5, 2, 7) yields "INSERT zzarticulosclasificacion2impuestos
            // (fil_idfiltros2, fil_idsucursal, fil_idimpuesto) VALUES (5,2,7);" followed by a line
            // break. The semicolon and newline keep appended statements apart.
            sqlcommand += ");" + Environment.NewLine;
            //
            return string.Format(sqlcommand, IdCla2, IdSucursal, IdImpuesto);
        }
        //-----
        public string DeleteCla2Impuestos(int idcla2)
        {
            string sqlcommand;
            sqlcommand = "DELETE FROM zzarticulosclasificacion2impuestos ";
            // The delete matches only fil_idfiltros2, so it clears that classification's tax links
            // in every branch.
            sqlcommand = sqlcommand + "WHERE fil_idfiltros2 = {0};" + Environment.NewLine;
            //
            return string.Format(sqlcommand, idcla2);
        }
        //-----
        public string InsertArticuloImpuestosStr(int IdArticulo, int IdSucursal, int IdImpuesto, int Tipo)
        {
            // For example, (10, 1, 3, 2) gives "... VALUES (10, 1, 3, 2 );" plus a newline. The
            // space before ")" comes from the last placeholder line.
            string sqlcommand = "INSERT zzarticulosimpuestos ";
            sqlcommand += "(arti_idarticulo, ";
            sqlcommand += "arti_idsucursal, ";
            sqlcommand += "arti_idimpuesto, ";
            sqlcommand += "arti_tipo) ";
            sqlcommand += "VALUES ";
            sqlcommand += "(";
            sqlcommand += "{0}, ";
            sqlcommand += "{1}, ";
            sqlcommand += "{2}, ";
            sqlcommand += "{3} ";
            sqlcommand += ");" + Environment.NewLine;
            //
            return string.Format(sqlcommand, IdArticulo, IdSucursal, IdImpuesto, Tipo);
        }
        //-----
        public string DeleteArticuloImpuestosArtStr(int idarticulo)
        {
            string sqlcommand;
            sqlcommand = "DELETE FROM zzarticulosimpuestos ";
            // The article id alone selects the rows, so this removes the article's tax links for
            // all branches.
            sqlcommand = sqlcommand + "WHERE arti_idarticulo = {0};" + Environment.NewLine;
            //
            return string.Format(sqlcommand, idarticulo);
        }
        //-----
        public DataTable LeerArticulosImpuestos(int idarticulo, int idsucursal)
        {
            // Reads through LeerTablaLocal, so it sees the zz copies rather than the cloud tables.
            string sqlcommand;
            sqlcommand = "SELECT ";
            sqlcommand = sqlcommand + "arti_idimpuesto, ";
            sqlcommand = sqlcommand + "arti_tipo, ";
            sqlcommand = sqlcommand + "imp_id, ";
            sqlcommand = sqlcommand + "imp_clavesat, ";
            sqlcommand = sqlcommand + "imp_tasaocuota, ";
            sqlcommand = sqlcommand + "imp_tipofactor, ";
            sqlcommand = sqlcommand + "imp_tipo, ";
            sqlcommand = sqlcommand + "imp_tasa, ";
            sqlcommand = sqlcommand + "imp_descripcion ";
            sqlcommand = sqlcommand + "FROM zzarticulosimpuestos ";
            // With an INNER JOIN, a link whose arti_idimpuesto has no matching imp_id is left out
            // of the result.
            sqlcommand = sqlcommand + "INNER JOIN zzimpuestos ";
            sqlcommand = sqlcommand + "ON arti_idimpuesto = imp_id ";
            // Only taxes with imp_status 1 are returned. A link to a tax with any other status is
            // dropped even if the link row exists.
            sqlcommand = sqlcommand + "WHERE imp_status = 1 ";
            // Both the article and the branch must match. The leading space keeps "AND" apart from
            // the preceding "1 ".
            sqlcommand = sqlcommand + " AND arti_idarticulo = " + idarticulo;
            sqlcommand = sqlcommand + " AND arti_idsucursal = " + idsucursal;
            //
            return ClassConexion.LeerTablaLocal(sqlcommand);
        }
        //-----
        public string LeerUltimaImportacion()
        {
            string sqlcommand;
            sqlcommand = "SELECT ";
            // The highest imp_consecutivo stored locally comes back as a single value, which is
            // NULL when zzimpuestos is empty.
            sqlcommand = sqlcommand + "MAX(imp_consecutivo) AS imp_consecutivo ";
            sqlcommand = sqlcommand + "FROM zzimpuestos ";
            //
            return ClassConexion.LeerStringLocal(sqlcommand, true);
        }
    }
}
