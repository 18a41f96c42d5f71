/*
 * Reads and writes tax records in a SQL Server database, along with their links to articles and to
 * second-level classifications. Each method builds one SqlCommand or one SQL string and hands it
 * to the shared claseConexion instance. Writes bind every value as a named parameter and return
 * the bool from EjecutarComandoNube. Reads append integer ids to the SQL text and return the
 * DataTable from LeerTablaNube. The two joined reads keep only links whose tax has imp_status = 1,
 * while the SELECT * reads return raw link rows whatever the tax's state.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalviVan
{
    public class claseImpuestosNube
    {
        /// <summary>
        /// The only state in the class; every method routes its command or query through this one
        /// claseConexion.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        public claseImpuestosNube()
        { 
        }   

        // Impuestos
        public bool InsertImpuestos(long Consecutivo, string Descripcion, string ClaveSat, string DescripcionSat, string Tasa, string TasaoCuota, string TipoFactor, int Tipo, int statuss)
        {
            // The column list and the VALUES list must stay in the same order, and each @name
            // needs a matching AddWithValue below, so adding a column means touching three places.
            SqlCommand Comando = new SqlCommand(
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
            // AddWithValue infers the SQL type from the .NET value: Consecutivo goes as a 64-bit
            // integer, Tipo and statuss as int, and Tasa and TasaoCuota as text exactly as the
            // caller formatted them.
            Comando.Parameters.AddWithValue("@imp_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@imp_descripcion", Descripcion);
            Comando.Parameters.AddWithValue("@imp_clavesat", ClaveSat);
            Comando.Parameters.AddWithValue("@imp_descripcionsat", DescripcionSat);
            Comando.Parameters.AddWithValue("@imp_tasa", Tasa);
            Comando.Parameters.AddWithValue("@imp_tasaocuota", TasaoCuota);
            Comando.Parameters.AddWithValue("@imp_tipofactor", TipoFactor);
            Comando.Parameters.AddWithValue("@imp_tipo", Tipo);
            Comando.Parameters.AddWithValue("@imp_status", statuss);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Rewrites the descriptive and rate columns of the row whose imp_id equals IdImpuesto.
        /// imp_tipo and imp_status are not in the SET list, so they keep the values the row already
        /// holds.
        /// </summary>
        public bool UpdateImpuestos(long Consecutivo, int IdImpuesto, string Descripcion, string ClaveSat, string DescripcionSat, string Tasa, string TasaoCuota, string TipoFactor)
        {
            SqlCommand Comando = new SqlCommand(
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
            // @imp_id is added out of SQL order; SqlClient binds parameters by name, so the order
            // of these calls does not matter.
            Comando.Parameters.AddWithValue("@imp_id", IdImpuesto);
            Comando.Parameters.AddWithValue("@imp_descripcion", Descripcion);
            Comando.Parameters.AddWithValue("@imp_clavesat", ClaveSat);
            Comando.Parameters.AddWithValue("@imp_descripcionsat", DescripcionSat);
            Comando.Parameters.AddWithValue("@imp_tasa", Tasa);
            Comando.Parameters.AddWithValue("@imp_tasaocuota", TasaoCuota);
            Comando.Parameters.AddWithValue("@imp_tipofactor", TipoFactor);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        public long SiguienteConsecutivoImpuesto()
        {
            string SQL = "SELECT ";
            SQL += "MAX(imp_consecutivo) AS imp_consecutivo ";
            SQL += "FROM impuestos ";

            // Takes the highest stored imp_consecutivo and adds one; for example, a stored maximum
            // of 41 yields 42. The number is only read here, and no row is created for it.
            return ClassConexion.LeerLongNube(SQL) + 1;
        }

        // Impuestos Filtro 2
        public bool InsertFiltro2Impuestos(int IdCla2, int IdSucursal, int IdImpuesto)
        {
            // Links one tax to one second-level classification in one branch. Nothing here looks
            // for an identical existing link, so repeating the call for the same three ids adds
            // another row unless the table itself prevents it.
            SqlCommand Comando = new SqlCommand(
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
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Removes every tax link of one classification, but only within the given branch; links of
        /// that classification in other branches stay.
        /// </summary>
        public bool DeleteFiltro2Impuestos(int IdCla2, int IdSucursal)
        {
            SqlCommand Comando = new SqlCommand(
               "DELETE FROM articulosclasificacion2impuestos " +
               "WHERE fil_idfiltros2 = @fil_idfiltros2 " +
               " AND fil_idsucursal = @fil_idsucursal");
            Comando.Parameters.AddWithValue("@fil_idfiltros2", IdCla2);
            Comando.Parameters.AddWithValue("@fil_idsucursal", IdSucursal);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Broader than DeleteFiltro2Impuestos: it drops the links of every classification in the
        /// branch.
        /// </summary>
        public bool DeleteFiltro2ImpuestosTodo(int IdSucursal)
        {
            SqlCommand Comando = new SqlCommand(
               "DELETE FROM articulosclasificacion2impuestos " +
               "WHERE fil_idsucursal = @fil_idsucursal");
            Comando.Parameters.AddWithValue("@fil_idsucursal", IdSucursal);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// The INNER JOIN drops links whose fil_idimpuesto has no matching imp_id, and the status
        /// filter drops taxes whose imp_status is not 1. A link can therefore exist in the table
        /// and still be absent from this result.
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
            // Both ids are ints, so only their numeric text is appended to the query.
            SQL += " AND fil_idfiltros2 = " + idcla2.ToString();
            SQL += " AND fil_idsucursal = " + idsucursal.ToString();
            return ClassConexion.LeerTablaNube(SQL);
        }

        /// <summary>
        /// Unlike LeerFiltro2Impuestos, this returns every column of the link rows with no join and
        /// no status filter, so links to inactive taxes are included.
        /// </summary>
        public DataTable LeerFiltro2ImpuestosDeSucursal(int IdSucursal)
        {
            string SQL = "SELECT * ";
            SQL += "FROM articulosclasificacion2impuestos ";
            SQL += "WHERE fil_idsucursal = " + IdSucursal.ToString();
            return ClassConexion.LeerTablaNube(SQL);
        }

        /// <summary>
        /// Same raw read, keyed on the classification alone and spanning every branch.
        /// </summary>
        public DataTable LeerCla2Impuestos(int idcla2)
        {
            string SQL = "SELECT * ";
            SQL += "FROM articulosclasificacion2impuestos ";
            SQL += "WHERE fil_idfiltros2 = " + idcla2.ToString();
            return ClassConexion.LeerTablaNube(SQL);
        }
        

        // Impuestos Articulos
        public bool InsertArticuloImpuestos(int IdArticulo, int IdSucursal, int IdImpuesto, int Tipo)
        {
            // Stores arti_tipo on the link itself. This value is separate from the tax's own
            // imp_tipo, and LeerArticulosImpuestos returns both.
            SqlCommand Comando = new SqlCommand(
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
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Drops one article's tax links in one branch. DeleteArticuloImpuestosArt drops that
        /// article's links in every branch, and DeleteArticuloImpuestosSuc drops every article's
        /// links in one branch.
        /// </summary>
        public bool DeleteArticuloImpuestos(int IdArticulo, int IdSucursal)
        {
            SqlCommand Comando = new SqlCommand(
               "DELETE FROM articulosimpuestos " +
               "WHERE arti_idarticulo = @arti_idarticulo" +
               " AND arti_idsucursal = @arti_idsucursal ");
            Comando.Parameters.AddWithValue("@arti_idarticulo", IdArticulo);
            Comando.Parameters.AddWithValue("@arti_idsucursal", IdSucursal);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        public bool DeleteArticuloImpuestosArt(int IdArticulo)
        {
            SqlCommand Comando = new SqlCommand(
               "DELETE FROM articulosimpuestos " +
               "WHERE arti_idarticulo = @arti_idarticulo");
            Comando.Parameters.AddWithValue("@arti_idarticulo", IdArticulo);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        public bool DeleteArticuloImpuestosSuc(int IdSucursal)
        {
            SqlCommand Comando = new SqlCommand(
               "DELETE FROM articulosimpuestos " +
               "WHERE arti_idsucursal = @arti_idsucursal ");
            Comando.Parameters.AddWithValue("@arti_idsucursal", IdSucursal);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Joined read that feeds CargarIvasImpuestosDelArticulo. It gives one row per link of the
        /// article in the branch, with the link's arti_tipo and the tax's rate fields, limited to
        /// taxes with imp_status = 1.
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
            return ClassConexion.LeerTablaNube(SQL);
        }

        /// <summary>
        /// Raw link rows for the article across every branch, with no join and no status filter.
        /// </summary>
        public DataTable LeerArticulosImpuestosTabla(int IdArticulo)
        {
            string SQL = "SELECT * ";
            SQL += "FROM articulosimpuestos ";
            SQL += "WHERE arti_idarticulo = " + IdArticulo.ToString();
            return ClassConexion.LeerTablaNube(SQL);
        }

        /// <summary>
        /// Raw link rows for every article in the branch.
        /// </summary>
        public DataTable LeerArticulosImpuestosDeSucursal(int IdSucursal)
        {
            string SQL = "SELECT * ";
            SQL += "FROM articulosimpuestos ";
            SQL += "WHERE arti_idsucursal = " + IdSucursal.ToString();
            return ClassConexion.LeerTablaNube(SQL);
        }

        /// <summary>
        /// Returns one rate per active tax linked to the article in the branch, in whatever row
        /// order the database gives, since the query has no ORDER BY. No links gives an empty list,
        /// and duplicate links give duplicate rates.
        /// </summary>
        public List<decimal> CargarIvasImpuestosDelArticulo(int IdArticulo, int IdSucursal)
        {
            List<decimal> tasas = new List<decimal>();

            // A null imp_tasa arrives as DBNull, which Convert.ToDecimal rejects with an
            // exception, so one such row fails the whole call. If the column comes back as text,
            // it is parsed with the current culture's decimal separator.
            foreach (DataRow dr in LeerArticulosImpuestos(IdArticulo, IdSucursal).Rows)
            {
                // imp_tasa is read through Convert.ToDecimal so fractional rates are kept.
                decimal tasa = Convert.ToDecimal(dr["imp_tasa"]);
                tasas.Add(tasa);
            }

            return tasas;
        }

        // Modo Protegido
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // TryParse leaves 0 when the text is not a whole number. For example, "abc" or ""
            // returns every row numbered above 0, while "15" returns rows numbered 16 and up.
            long.TryParse(Consecutivo, out long consecutivo);
            string SQL = "SELECT * ";
            SQL += "FROM impuestos ";
            SQL += "WHERE imp_consecutivo > " + consecutivo.ToString();
            return ClassConexion.LeerTablaNube(SQL);
        }

        // Modo Protegido filtros 2
        public DataTable LeerModoProtegidoCla2Impuestos(string Consecutivo)
        {
            // Applies the same threshold rule to fil_consecutivo of the classification links;
            // unparsable text again falls back to 0.
            long.TryParse(Consecutivo, out long consecutivo);
            string SQL = "SELECT * ";
            SQL += "FROM articulosclasificacion2impuestos ";
            SQL += "WHERE fil_consecutivo > " + consecutivo.ToString();
            return ClassConexion.LeerTablaNube(SQL);
        }
    }
}
