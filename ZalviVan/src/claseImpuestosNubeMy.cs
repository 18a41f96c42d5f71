/*
 * Mirrors the SQL Server tax-data class against a MySQL database, with the same tables, columns
 * and method set. Every command is a MySqlCommand run through EjecutarComandoNubeMy, and every
 * read goes through LeerTablaNubeMy or LeerLongNubeMy of the shared claseConexion. Writes bind
 * values as named parameters; reads append integer ids straight into the SQL text. The joined
 * reads return only links whose tax has imp_status = 1, and the consecutive-number reads return
 * rows above a given threshold.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalviVan
{
    public class claseImpuestosNubeMy
    {
        /// <summary>
        /// The single shared state; each method sends its work through this claseConexion using the
        /// ...My helpers.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        public claseImpuestosNubeMy()
        { }

        // Impuestos
        public bool InsertImpuestos(long Consecutivo, string Descripcion, string ClaveSat, string DescripcionSat, string Tasa, string TasaoCuota, string TipoFactor, int Tipo, int statuss)
        {
            // Each @name in the VALUES list needs exactly one matching AddWithValue below, and the
            // column and value lists must stay aligned position by position.
            MySqlCommand Comando = new MySqlCommand(
                "INSERT impuestos " +
                "(imp_consecutivo,  " +
                "imp_descripcion,  " +
                "imp_clavesat, " +
                "imp_descripcionsat, " +
                "imp_tasa, " +
                "imp_tasaocuota, " +
                "imp_tipofactor, " +
                "imp_tipo, " +
                "imp_status) " +
                "VALUES " +
                "(@imp_consecutivo,  " +
                "@imp_descripcion,  " +
                "@imp_clavesat, " +
                "@imp_descripcionsat, " +
                "@imp_tasa, " +
                "@imp_tasaocuota, " +
                "@imp_tipofactor, " +
                "@imp_tipo, " +
                "@imp_status) ");
            // MySqlCommand's AddWithValue takes the type from the .NET value, so the rate fields
            // Tasa and TasaoCuota reach the table as strings, in whatever format the caller built
            // them.
            Comando.Parameters.AddWithValue("@imp_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@imp_descripcion", Descripcion);
            Comando.Parameters.AddWithValue("@imp_clavesat", ClaveSat);
            Comando.Parameters.AddWithValue("@imp_descripcionsat", DescripcionSat);
            Comando.Parameters.AddWithValue("@imp_tasa", Tasa);
            Comando.Parameters.AddWithValue("@imp_tasaocuota", TasaoCuota);
            Comando.Parameters.AddWithValue("@imp_tipofactor", TipoFactor);
            Comando.Parameters.AddWithValue("@imp_tipo", Tipo);
            Comando.Parameters.AddWithValue("@imp_status", statuss);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Changes every column except imp_tipo and imp_status on the row matching imp_id, so those
        /// two keep their current values. An IdImpuesto with no row changes nothing.
        /// </summary>
        public bool UpdateImpuestos(long Consecutivo, int IdImpuesto, string Descripcion, string ClaveSat, string DescripcionSat, string Tasa, string TasaoCuota, string TipoFactor)
        {
            MySqlCommand Comando = new MySqlCommand(
                "UPDATE impuestos SET " +
                "imp_consecutivo = @imp_consecutivo, " +
                "imp_descripcion = @imp_descripcion, " +
                "imp_clavesat = @imp_clavesat, " +
                "imp_descripcionsat = @imp_descripcionsat, " +
                "imp_tasa = @imp_tasa, " +
                "imp_tasaocuota = @imp_tasaocuota, " +
                "imp_tipofactor = @imp_tipofactor " +
                "WHERE imp_id = @imp_id");
            Comando.Parameters.AddWithValue("@imp_consecutivo", Consecutivo);
            // The MySQL connector matches parameters by name, so adding @imp_id second, although
            // it appears last in the SQL, is harmless.
            Comando.Parameters.AddWithValue("@imp_id", IdImpuesto);
            Comando.Parameters.AddWithValue("@imp_descripcion", Descripcion);
            Comando.Parameters.AddWithValue("@imp_clavesat", ClaveSat);
            Comando.Parameters.AddWithValue("@imp_descripcionsat", DescripcionSat);
            Comando.Parameters.AddWithValue("@imp_tasa", Tasa);
            Comando.Parameters.AddWithValue("@imp_tasaocuota", TasaoCuota);
            Comando.Parameters.AddWithValue("@imp_tipofactor", TipoFactor);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        public long SiguienteConsecutivoImpuesto()
        {
            string SQL = "SELECT ";
            SQL += "MAX(imp_consecutivo) AS imp_consecutivo ";
            SQL += "FROM impuestos ";

            // Adds one to the current maximum imp_consecutivo; a maximum of 7 gives 8. Nothing is
            // inserted or reserved by this call.
            return ClassConexion.LeerLongNubeMy(SQL) + 1;
        }

        // Impuestos Filtro 2
        public bool InsertFiltro2Impuestos(int IdCla2, int IdSucursal, int IdImpuesto)
        {
            // Adds one tax link for a classification in a branch; an identical earlier link is not
            // checked for, so a repeated call can leave two equal rows unless the table forbids
            // it.
            MySqlCommand Comando = new MySqlCommand(
                "INSERT articulosclasificacion2impuestos " +
                "(fil_idfiltros2, " +
                "fil_idsucursal, " +
                "fil_idimpuesto) " +
                "VALUES " +
                "(@fil_idfiltros2, " +
                "@fil_idsucursal, " +
                "@fil_idimpuesto)");
            Comando.Parameters.AddWithValue("@fil_idfiltros2", IdCla2);
            Comando.Parameters.AddWithValue("@fil_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@fil_idimpuesto", IdImpuesto);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Scoped to one classification and one branch; the same classification's links in other
        /// branches remain.
        /// </summary>
        public bool DeleteFiltro2Impuestos(int IdCla2, int IdSucursal)
        {
            MySqlCommand Comando = new MySqlCommand(
               "DELETE FROM articulosclasificacion2impuestos " +
               "WHERE fil_idfiltros2 = @fil_idfiltros2 " +
               " AND fil_idsucursal = @fil_idsucursal");
            Comando.Parameters.AddWithValue("@fil_idfiltros2", IdCla2);
            Comando.Parameters.AddWithValue("@fil_idsucursal", IdSucursal);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Clears the tax links of every classification in the branch at once.
        /// </summary>
        public bool DeleteFiltro2ImpuestosTodo(int IdSucursal)
        {
            MySqlCommand Comando = new MySqlCommand(
               "DELETE FROM articulosclasificacion2impuestos " +
               "WHERE fil_idsucursal = @fil_idsucursal");
            Comando.Parameters.AddWithValue("@fil_idsucursal", IdSucursal);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Joins each link to its tax and keeps only taxes with imp_status = 1. A link pointing to
        /// an inactive or missing tax is left out even though its row still exists.
        /// </summary>
        public DataTable LeerFiltro2Impuestos(int idcla2, int idsucursal)
        {
            string SQL = "SELECT ";
            SQL += "fil_idfiltros2, ";
            SQL += "fil_idsucursal, ";
            SQL += "fil_idimpuesto, ";
            SQL += "imp_id, ";
            SQL += "imp_clavesat, ";
            SQL += "imp_tasaocuota, ";
            SQL += "imp_tipofactor, ";
            SQL += "imp_tipo, ";
            SQL += "imp_tasa, ";
            SQL += "imp_descripcion ";
            SQL += "FROM articulosclasificacion2impuestos ";
            SQL += "INNER JOIN impuestos ";
            SQL += "ON fil_idimpuesto = imp_id ";
            SQL += "WHERE imp_status = 1 ";
            // Both ids are ints, so only their numeric text is concatenated into the query.
            SQL += " AND fil_idfiltros2 = " + idcla2.ToString();
            SQL += " AND fil_idsucursal = " + idsucursal.ToString();
            return ClassConexion.LeerTablaNubeMy(SQL);
        }

        /// <summary>
        /// Returns link rows for the branch with no join and no status filter, so links to inactive
        /// taxes also appear.
        /// </summary>
        public DataTable LeerFiltro2ImpuestosDeSucursal(int IdSucursal)
        {
            string SQL = "SELECT * ";
            SQL += "FROM articulosclasificacion2impuestos ";
            SQL += "WHERE fil_idsucursal = " + IdSucursal.ToString();
            return ClassConexion.LeerTablaNubeMy(SQL);
        }

        /// <summary>
        /// Link rows for one classification across all branches, raw and unfiltered.
        /// </summary>
        public DataTable LeerCla2Impuestos(int idcla2)
        {
            string SQL = "SELECT * ";
            SQL += "FROM articulosclasificacion2impuestos ";
            SQL += "WHERE fil_idfiltros2 = " + idcla2.ToString();
            return ClassConexion.LeerTablaNubeMy(SQL);
        }


        // Impuestos Articulos
        public bool InsertArticuloImpuestos(int IdArticulo, int IdSucursal, int IdImpuesto, int Tipo)
        {
            // The link carries its own arti_tipo, distinct from the tax's imp_tipo;
            // LeerArticulosImpuestos returns both columns side by side.
            MySqlCommand Comando = new MySqlCommand(
               "INSERT articulosimpuestos " +
               "(arti_idarticulo, " +
               "arti_idsucursal, " +
               "arti_idimpuesto, " +
               "arti_tipo) " +
               "VALUES " +
               "(@arti_idarticulo, " +
               "@arti_idsucursal, " +
               "@arti_idimpuesto, " +
               "@arti_tipo)");
            Comando.Parameters.AddWithValue("@arti_idarticulo", IdArticulo);
            Comando.Parameters.AddWithValue("@arti_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@arti_idimpuesto", IdImpuesto);
            Comando.Parameters.AddWithValue("@arti_tipo", Tipo);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Needs both keys to match, so it affects a single article in a single branch; the Art and
        /// Suc variants below widen the scope to one key each.
        /// </summary>
        public bool DeleteArticuloImpuestos(int IdArticulo, int IdSucursal)
        {
            MySqlCommand Comando = new MySqlCommand(
               "DELETE FROM articulosimpuestos " +
               "WHERE arti_idarticulo = @arti_idarticulo" +
               " AND arti_idsucursal = @arti_idsucursal ");
            Comando.Parameters.AddWithValue("@arti_idarticulo", IdArticulo);
            Comando.Parameters.AddWithValue("@arti_idsucursal", IdSucursal);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Drops the article's links in every branch.
        /// </summary>
        public bool DeleteArticuloImpuestosArt(int IdArticulo)
        {
            MySqlCommand Comando = new MySqlCommand(
               "DELETE FROM articulosimpuestos " +
               "WHERE arti_idarticulo = @arti_idarticulo");
            Comando.Parameters.AddWithValue("@arti_idarticulo", IdArticulo);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Drops every article's links in the branch.
        /// </summary>
        public bool DeleteArticuloImpuestosSuc(int IdSucursal)
        {
            MySqlCommand Comando = new MySqlCommand(
               "DELETE FROM articulosimpuestos " +
               "WHERE arti_idsucursal = @arti_idsucursal ");
            Comando.Parameters.AddWithValue("@arti_idsucursal", IdSucursal);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Source rows for CargarIvasImpuestosDelArticulo: each link of the article in the branch,
        /// joined to its tax, only when imp_status = 1.
        /// </summary>
        public DataTable LeerArticulosImpuestos(int IdArticulo, int IdSucursal)
        {
            string SQL = "SELECT ";
            SQL += "arti_idimpuesto, ";
            SQL += "arti_tipo, ";
            SQL += "imp_id, ";
            SQL += "imp_clavesat, ";
            SQL += "imp_tasaocuota, ";
            SQL += "imp_tipofactor, ";
            SQL += "imp_tipo, ";
            SQL += "imp_tasa, ";
            SQL += "imp_descripcion ";
            SQL += "FROM articulosimpuestos ";
            SQL += "INNER JOIN impuestos ";
            SQL += "ON arti_idimpuesto = imp_id ";
            SQL += "WHERE imp_status = 1 ";
            SQL += " AND arti_idarticulo = " + IdArticulo.ToString();
            SQL += " AND arti_idsucursal = " + IdSucursal.ToString();
            return ClassConexion.LeerTablaNubeMy(SQL);
        }

        /// <summary>
        /// Raw link rows for the article in every branch, including links to inactive taxes.
        /// </summary>
        public DataTable LeerArticulosImpuestosTabla(int IdArticulo)
        {
            string SQL = "SELECT * ";
            SQL += "FROM articulosimpuestos ";
            SQL += "WHERE arti_idarticulo = " + IdArticulo.ToString();
            return ClassConexion.LeerTablaNubeMy(SQL);
        }

        /// <summary>
        /// Raw link rows for all articles of the branch.
        /// </summary>
        public DataTable LeerArticulosImpuestosDeSucursal(int IdSucursal)
        {
            string SQL = "SELECT * ";
            SQL += "FROM articulosimpuestos ";
            SQL += "WHERE arti_idsucursal = " + IdSucursal.ToString();
            return ClassConexion.LeerTablaNubeMy(SQL);
        }

        /// <summary>
        /// Builds a list with one rate per active linked tax. Without an ORDER BY the order is
        /// whatever the database returns, no links yields an empty list, and a tax linked twice
        /// appears twice.
        /// </summary>
        public List<decimal> CargarIvasImpuestosDelArticulo(int IdArticulo, int IdSucursal)
        {
            List<decimal> tasas = new List<decimal>();

            // A DBNull imp_tasa makes Convert.ToDecimal throw, aborting the whole call. If the
            // value arrives as text, it is parsed under the current culture, so the decimal
            // separator must match it.
            foreach (DataRow dr in LeerArticulosImpuestos(IdArticulo, IdSucursal).Rows)
            {
                // The rate goes through Convert.ToDecimal, keeping its fractional part.
                decimal tasa = Convert.ToDecimal(dr["imp_tasa"]);
                tasas.Add(tasa);
            }

            return tasas;
        }

        // Modo Protegido
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // On unparsable text TryParse sets 0, so "x" returns every row with imp_consecutivo
            // above 0. "20" returns rows numbered 21 and higher.
            long.TryParse(Consecutivo, out long consecutivo);
            string SQL = "SELECT * ";
            SQL += "FROM impuestos ";
            SQL += "WHERE imp_consecutivo > " + consecutivo.ToString();
            return ClassConexion.LeerTablaNubeMy(SQL);
        }

        // Modo Protegido filtros 2
        public DataTable LeerModoProtegidoCla2Impuestos(string Consecutivo)
        {
            // Same threshold logic over fil_consecutivo; unparsable input again means "above 0".
            long.TryParse(Consecutivo, out long consecutivo);
            string SQL = "SELECT * ";
            SQL += "FROM articulosclasificacion2impuestos ";
            SQL += "WHERE fil_consecutivo > " + consecutivo.ToString();
            return ClassConexion.LeerTablaNubeMy(SQL);
        }
    }
}
