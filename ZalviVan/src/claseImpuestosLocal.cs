/*
 * Reads and writes the zz-prefixed tax tables through claseConexion's local methods, and can also
 * hold the values of one tax row. Constructing with an id loads that row through
 * LeerImpuestos(int) into the properties; the parameterless constructor leaves them at their
 * defaults. Tax inserts and deletes run at once through ClassC.EjecutarComandoLocal. The filter-2
 * and article link builders only return SQL text, each ending in a newline, for the caller to run.
 * Reads return whatever ClassC.LeerTablaLocal or LeerStringLocal gives back.
 */
using System.Data;
using System.Data.SqlClient;

using MySql.Data.MySqlClient;




namespace ZalviVan
{
    using System;

    public class claseImpuestosLocal
    {
        #region Variables Impuestos

        /// <summary>
        /// The text properties start as empty strings and are filled only by the id constructor.
        /// </summary>
        public string Descripcion { get; set; } = string.Empty;

        public string ClaveSat { get; set; } = string.Empty;

        public string DescripcionSat { get; set; } = string.Empty;

        public string Tasa { get; set; } = string.Empty;

        public string TasaoCuota { get; set; } = string.Empty;

        public string TipoFactor { get; set; } = string.Empty;

        /// <summary>
        /// Tipo and TipoInt both come from the imp_tipo column: a stored 1 gives true and 1, and a
        /// 0 gives false and 0.
        /// </summary>
        public bool Tipo { get; set; } // Tipo = True : IVA / False : IEPS

        public int TipoInt { get; set; } // Tipo = True : IVA / False : IEPS

        #endregion

        /// <summary>
        /// The connection helper used by every method here that reads or executes SQL; the Str
        /// builders do not use it.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        #region Constructor

        /// <summary>
        /// Inicializa una instancia de la clase claseImpuestos
        /// </summary>
        public claseImpuestosLocal()

        {
        }

        /// <summary>
        /// Inicializa una instancia de la clase claseImpuestos
        /// </summary>
        /// <param name="IdIvaImp"></param>
        public claseImpuestosLocal(int IdIvaImp)
        {
            // Loads one tax by id. If several rows match, the loop leaves the values of the last
            // one. With no rows or a null table the properties keep their defaults.
            System.Data.DataTable Tablaimp = this.LeerImpuestos(IdIvaImp);

            if (Tablaimp != null)
            {
                foreach (System.Data.DataRow Renglon in Tablaimp.Rows)
                {
                    this.Descripcion = Renglon["imp_descripcion"].ToString();
                    this.ClaveSat = Renglon["imp_clavesat"].ToString();
                    this.DescripcionSat = Renglon["imp_descripcionsat"].ToString();
                    this.Tasa = Renglon["imp_tasa"].ToString();
                    this.TasaoCuota = Renglon["imp_tasaocuota"].ToString();
                    this.TipoFactor = Renglon["imp_tipofactor"].ToString();
                    this.Tipo = Convert.ToBoolean(Renglon["imp_tipo"]);
                    this.TipoInt = Convert.ToInt32(Renglon["imp_tipo"]);
                }
            }
        }

        #endregion


        #region Impuestos

        /// <summary>
        /// Inserta un impuesto
        /// </summary>
        /// <param name="Consecutivo"></param>
        public bool InsertImpuestos(long Consecutivo, int IdImpuesto, string Descripcion, string ClaveSat,
            string DescripcionSat, string Tasa, string TasaoCuota, string TipoFactor, int Tipo, int Statuss)
        {
            // Unlike the other queries here, values are bound as parameters, so a description
            // containing quotes is stored as written. The command is built without a connection
            // and handed to EjecutarComandoLocal as is.
            SqlCommand Comando = new SqlCommand(
                "INSERT zzimpuestos " +
                "(imp_consecutivo,  " +
                "imp_id,  " +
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
                "@imp_id,  " +
                "@imp_descripcion,  " +
                "@imp_clavesat, " +
                "@imp_descripcionsat, " +
                "@imp_tasa, " +
                "@imp_tasaocuota, " +
                "@imp_tipofactor, " +
                "@imp_tipo, " +
                "@imp_status)");

            Comando.Parameters.AddWithValue("@imp_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@imp_id", IdImpuesto);
            Comando.Parameters.AddWithValue("@imp_descripcion", Descripcion);
            Comando.Parameters.AddWithValue("@imp_clavesat", ClaveSat);
            Comando.Parameters.AddWithValue("@imp_descripcionsat", DescripcionSat);
            Comando.Parameters.AddWithValue("@imp_tasa", Tasa);
            Comando.Parameters.AddWithValue("@imp_tasaocuota", TasaoCuota);
            Comando.Parameters.AddWithValue("@imp_tipofactor", TipoFactor);
            Comando.Parameters.AddWithValue("@imp_tipo", Tipo);
            Comando.Parameters.AddWithValue("@imp_status", Statuss);

            // The returned bool is EjecutarComandoLocal's own result; nothing is retried here.
            bool Correcto = ClassC.EjecutarComandoLocal(Comando);
            return Correcto;
        }

        /// <summary>
        /// Elimina un impuesto
        /// </summary>
        /// <param name="IdImpuesto"></param>
        public bool DeleteImpuestos(int IdImpuesto)
        {
            // Deletes by imp_id alone, whatever the status, and returns EjecutarComandoLocal's
            // result.
            SqlCommand Comando = new SqlCommand(
                "DELETE FROM zzimpuestos " +
                "WHERE imp_id = @imp_id");

            Comando.Parameters.AddWithValue("@imp_id", IdImpuesto);

            bool Correcto = ClassC.EjecutarComandoLocal(Comando);
            return Correcto;
        }

        /// <summary>
        /// Obtiene impuestos
        /// </summary>
        public DataTable LeerImpuestos()
        {
            // Returns only rows with imp_status 1, sorted ascending by imp_tasa as stored in the
            // column.
            string Mandar = "SELECT * ";
            Mandar += "FROM zzimpuestos ";
            Mandar += "WHERE imp_status = 1 ";
            Mandar += " ORDER BY imp_tasa ASC";

            return ClassC.LeerTablaLocal(Mandar);
        }

        /// <summary>
        /// Obtiene un impuesto
        /// </summary>
        /// <param name="idimpuesto"></param>
        public DataTable LeerImpuestos(int idimpuesto)
        {
            // No status filter here, so an inactive tax is still found by id; the id constructor
            // relies on this query.
            string Mandar = "SELECT * ";
            Mandar += "FROM zzimpuestos ";
            Mandar += "WHERE imp_id = " + idimpuesto;

            return ClassC.LeerTablaLocal(Mandar);
        }

        /// <summary>
        /// Obtiene impuestos por ids
        /// </summary>
        public DataTable LeerImpuestosPorIds(string idimpuestos)
        {
            // idimpuestos goes into IN(...) as is, so it must be a non-empty comma-separated list
            // of ids such as "1,4,7".
            string Mandar = "SELECT * ";
            Mandar += "FROM zzimpuestos ";
            Mandar += "WHERE imp_id IN(" + idimpuestos + ")";

            return ClassC.LeerTablaLocal(Mandar);
        }

        #endregion

        #region Cla2Impuestos

        /// <summary>
        /// inserta registro en llaves foraneas
        /// </summary>
        /// <param name="IdCla2">Filtro2</param>
        /// <param name="IdSucursal">sucursal</param>
        /// <param name="IdImpuesto">impuesto</param>
        public string InsertCla2Impuestos(int IdCla2, int IdSucursal, int IdImpuesto)
        {
            // Returns one INSERT for zzarticulosclasificacion2impuestos without running it. With
            // 3, 1 and 2 the values part reads (3,1,2).
            return string.Format(
                "INSERT zzarticulosclasificacion2impuestos " +
                "(fil_idfiltros2, " +
                "fil_idsucursal, " +
                "fil_idimpuesto) " +
                "VALUES " +
                "(" +
                "{0}," +
                "{1}," +
                "{2}" +
                ");" + Environment.NewLine,
                IdCla2,
                IdSucursal,
                IdImpuesto);
        }

        /// <summary>
        /// elimina registro de filtro2 impuestos
        /// </summary>
        /// <param name="idcla2">filtro2</param>
        public string DeleteCla2Impuestos(int idcla2)
        {
            // No branch condition is written, so every link of the filter-2 id is deleted, across
            // all branches.
            return string.Format(
                "DELETE FROM zzarticulosclasificacion2impuestos " +
                "WHERE fil_idfiltros2 = {0};" + Environment.NewLine, idcla2);
        }

        /// <summary>
        /// obtine filtro 2 impuestos
        /// </summary>
        /// <param name="idcla2">filtro2</param>
        /// <param name="idsucursal">sucursal</param>
        public DataTable LeerCla2Impuestos(int idcla2, int idsucursal)
        {
            // Joins each filter-2 link to its tax and keeps only active taxes for the given
            // filter-2 id and branch, so links to inactive taxes are left out.
            string Mandar = "SELECT ";
            Mandar += "fil_idfiltros2, ";
            Mandar += "fil_idsucursal, ";
            Mandar += "fil_idimpuesto, ";
            Mandar += "imp_id, ";
            Mandar += "imp_clavesat, ";
            Mandar += "imp_tasaocuota, ";
            Mandar += "imp_tipofactor, ";
            Mandar += "imp_tipo, ";
            Mandar += "imp_tasa, ";
            Mandar += "imp_descripcion ";
            Mandar += "FROM zzarticulosclasificacion2impuestos ";
            Mandar += "INNER JOIN zzimpuestos ";
            Mandar += "ON fil_idimpuesto = imp_id ";
            Mandar += "WHERE imp_status = 1 ";
            Mandar += " AND fil_idfiltros2 = " + idcla2;
            Mandar += " AND fil_idsucursal = " + idsucursal;

            return ClassC.LeerTablaLocal(Mandar);
        }

        /// <summary>
        /// obtine filtro 2 impuestos
        /// </summary>
        /// <param name="idcla2">filtro2</param>
        public DataTable LeerCla2Impuestos(int idcla2)
        {
            // Returns the raw link rows for the filter-2 id in any branch, with no join and no
            // status filter.
            string Mandar = "SELECT * ";
            Mandar += "FROM zzarticulosclasificacion2impuestos ";
            Mandar += "WHERE fil_idfiltros2 = " + idcla2;

            return ClassC.LeerTablaLocal(Mandar);
        }

        /// <summary>
        /// Obtiene filtro 2 impuestos
        /// </summary>
        /// <param name="listaimp">lista de impuestos</param>
        public DataTable LeerCla2Impuestos(string listaimp)
        {
            // Same columns and active-status filter as the two-id overload, but selects by tax id
            // instead of filter-2 id. Links of those taxes come back from every filter-2 id and
            // branch.
            string Mandar = "SELECT ";
            Mandar += "fil_idfiltros2, ";
            Mandar += "fil_idsucursal, ";
            Mandar += "fil_idimpuesto, ";
            Mandar += "imp_id, ";
            Mandar += "imp_clavesat, ";
            Mandar += "imp_tasaocuota, ";
            Mandar += "imp_tipofactor, ";
            Mandar += "imp_tipo, ";
            Mandar += "imp_tasa, ";
            Mandar += "imp_descripcion ";
            Mandar += "FROM zzarticulosclasificacion2impuestos ";
            Mandar += "INNER JOIN zzimpuestos ";
            Mandar += "ON fil_idimpuesto = imp_id ";
            Mandar += "WHERE imp_status = 1 ";
            // listaimp is inserted as is and must be a non-empty comma-separated id list such as
            // "2,5".
            Mandar += " AND imp_id IN(" + listaimp + ")";                      

            return ClassC.LeerTablaLocal(Mandar);
        }

        #endregion

        #region Articulos Impuestos

        /// <summary>
        /// Inserta impuestos del articulo
        /// </summary>
        /// <param name="IdArticulo"></param>
        /// <param name="IdSucursal"></param>
        /// <param name="IdImpuesto"></param>
        public string InsertArticuloImpuestosStr(int IdArticulo, int IdSucursal, int IdImpuesto, int Tipo)
        {
            // Returns one INSERT for zzarticulosimpuestos without running it. With 10, 1, 2 and 1
            // the values read (10, 1, 2, 1 ).
            return string.Format(
                "INSERT zzarticulosimpuestos " +
                "(arti_idarticulo, " +
                "arti_idsucursal, " +
                "arti_idimpuesto, " +
                "arti_tipo) " +
                "VALUES " +
                "(" +
                "{0}, " +
                "{1}, " +
                "{2}, " +
                "{3} " +
                ");" + Environment.NewLine,
                IdArticulo,
                IdSucursal,
                IdImpuesto,
                Tipo);
        }

        /// <summary>
        /// Elimina impuestos del articulo
        /// </summary>
        /// <param name="idarticulo"></param>
        public string DeleteArticuloImpuestosArtStr(int idarticulo)
        {
            // No branch condition is written, so the article's tax links are deleted in every
            // branch.
            return string.Format(
                "DELETE FROM zzarticulosimpuestos " +
                "WHERE arti_idarticulo = {0};" + Environment.NewLine, idarticulo);
        }

        /// <summary>
        /// Obtiene impustos del articulo
        /// </summary>
        /// <param name="idarticulo"></param>
        /// <param name="idsucursal"></param>
        public DataTable LeerArticulosImpuestos(int idarticulo, int idsucursal)
        {
            // Returns details for each active tax linked to the article in the branch. Both
            // arti_tipo from the link row and imp_tipo from the tax row are in the result.
            string Mandar = "SELECT ";
            Mandar += "arti_idimpuesto, ";
            Mandar += "arti_tipo, ";
            Mandar += "imp_id, ";
            Mandar += "imp_clavesat, ";
            Mandar += "imp_tasaocuota, ";
            Mandar += "imp_tipofactor, ";
            Mandar += "imp_tipo, ";
            Mandar += "imp_tasa, ";
            Mandar += "imp_descripcion ";
            Mandar += "FROM zzarticulosimpuestos ";
            Mandar += "INNER JOIN zzimpuestos ";
            Mandar += "ON arti_idimpuesto = imp_id ";
            Mandar += "WHERE imp_status = 1 ";
            Mandar += " AND arti_idarticulo = " + idarticulo;
            Mandar += " AND arti_idsucursal = " + idsucursal;

            return ClassC.LeerTablaLocal(Mandar);
        }

        #endregion

        /// <summary>
        /// Obtiene el ultimo consecutivo de la exportacion o importacion
        /// </summary>
        public string LeerUltimaImportacion()
        {
            // Reads the highest imp_consecutivo over all taxes, active or not, as a string through
            // LeerStringLocal.
            string Mandar = "SELECT ";
            Mandar += "MAX(imp_consecutivo) AS imp_consecutivo ";
            Mandar += "FROM zzimpuestos ";

            return ClassC.LeerStringLocal(Mandar, true);
        }

        /// <summary>
        /// Obtiene el ultimo consecutivo de la exportacion o importacion
        /// </summary>
        public string LeerUltimaImportacionCla2Impuestos()
        {
            // Reads the highest fil_consecutivo over all filter-2 tax links, in the same way.
            string Mandar = "SELECT ";
            Mandar += "MAX(fil_consecutivo) AS fil_consecutivo ";
            Mandar += "FROM zzarticulosclasificacion2impuestos ";

            return ClassC.LeerStringLocal(Mandar, true);
        }
    }
}
