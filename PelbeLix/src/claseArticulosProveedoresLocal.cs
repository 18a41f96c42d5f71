/*
 * Builds, without executing, SQL text for the local zzarticulosproveedores table: a DELETE of all
 * suppliers of one article and an INSERT of one supplier row. Each text ends in a newline, so
 * several can be concatenated into one batch. Running the delete and then one insert per supplier
 * leaves the local list equal to the supplied rows.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosProveedoresLocal
    {
        public claseArticulosProveedoresLocal()
        {

        }

        /// <summary>
        /// Several arguments land in columns with other names: IdUmCompra goes to
        /// artp_idpresentacioncompra, Contenido to artp_factor and IdUmVenta to artp_idum. Text and
        /// number-like strings are quoted after Literal doubles their apostrophes. UltimaCompra is
        /// formatted as a quoted date-time, and Seleccionado goes in unquoted.
        /// </summary>
        public string InsertArticulosProveedoresStr(int IdArticulo, int IdProveedor, string Codigo, string Nombre,
            int IdUmCompra, string Contenido, int IdUmVenta, int IdMoneda, string TipoDeCambio, string CostoPresentacion,
            string CostoUnidad, DateTime UltimaCompra, int Seleccionado)
        {
            string strsql = "INSERT zzarticulosproveedores ";
            strsql = strsql + "(artp_idarticulo, ";
            strsql = strsql + "artp_idproveedor, ";
            strsql = strsql + "artp_codigo, ";
            strsql = strsql + "artp_nombre, ";
            strsql = strsql + "artp_idpresentacioncompra, ";
            strsql = strsql + "artp_factor, ";
            strsql = strsql + "artp_idum, ";
            strsql = strsql + "artp_idmoneda, ";
            strsql = strsql + "artp_tipocambio, ";
            strsql = strsql + "artp_costopresentacion, ";
            strsql = strsql + "artp_costounidad, ";
            strsql = strsql + "artp_ultimacompra, ";
            strsql = strsql + "artp_seleccionado) ";
            strsql = strsql + "VALUES ";
            strsql = strsql + "(";
            strsql = strsql + "{0},";
            strsql = strsql + "{1},";
            strsql = strsql + "'{2}',";
            strsql = strsql + "'{3}',";
            strsql = strsql + "{4},";
            strsql = strsql + "'{5}',";
            strsql = strsql + "{6},";
            strsql = strsql + "{7},";
            strsql = strsql + "'{8}',";
            strsql = strsql + "'{9}',";
            strsql = strsql + "'{10}',";
            strsql = strsql + "'{11}',";
            strsql = strsql + "{12}";
            strsql = strsql + ");" + System.Environment.NewLine;
            strsql = string.Format(strsql, IdArticulo, IdProveedor, Literal(Codigo), Literal(Nombre),
            IdUmCompra, Literal(Contenido), IdUmVenta, IdMoneda, Literal(TipoDeCambio), Literal(CostoPresentacion),
            Literal(CostoUnidad), UltimaCompra.ToString("yyyy-MM-dd HH:mm:ss"), Seleccionado);
            return strsql;
        }

        /// <summary>
        /// Doubles single quotes, so a supplier name like Jack's is written 'Jack''s'. A null
        /// argument stays null, and string.Format then writes it as ''.
        /// </summary>
        private static string Literal(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }
        /// <summary>
        /// Returns a DELETE that removes every supplier row of the article, not just one supplier.
        /// </summary>
        public string DeleteArticulosProveedoresArtStr(int idarticulo)
        {
            string strsql = "DELETE FROM zzarticulosproveedores ";
            strsql = strsql + "WHERE artp_idarticulo = {0};" + System.Environment.NewLine;
            return string.Format(strsql, idarticulo);
        }
    }
}
