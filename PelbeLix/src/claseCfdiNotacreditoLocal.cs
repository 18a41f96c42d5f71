/*
 * Builds SQL text and runs local queries for credit-note CFDI records. Each record has a header
 * row in cfdisnotasdecredito and detail lines in one of two tables, chosen by cfd_tiponota.
 * LeerCfdisNoEnviadosANube returns header rows whose cfd_subido is 0, optionally one page at a
 * time. InsertCfdiMM turns each such row into a script that deletes and then reinserts the header
 * and its detail lines, reading the details through LeerCfdiDetalle. Every detail read, delete and
 * insert dispatches on the same two values, "CLIENTE" and "GLOBAL", and any other value yields no
 * detail SQL; the script builders only return strings, while reads and cfd_subido updates go
 * through ClassC.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace PelbeLix
{
    /// <summary>
    /// A record is identified by the three-part key cfd_idlocal, cfd_idsucursal, cfd_idterminal. In
    /// the detail tables the same key is det_idlocal plus either det_idsucursal/det_idterminal or
    /// their "local" variants. Every method here takes or reads that same triple.
    /// </summary>
    class claseCfdiNotacreditoLocal
    {
        /// <summary>
        /// Shared by every read and update method in this class. Of the script-building methods,
        /// only InsertCfdiMM reaches it, because it reads detail rows through LeerCfdiDetalle.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        #region Constructor
        public claseCfdiNotacreditoLocal()
        {

        }
        #endregion

        #region MM Metodos de Enviar Datos a Nube MM
        /// <summary>
        /// Builds one SQL script covering every row of dtCfdi, and the script is returned, not
        /// executed. For each row it appends, in this order, a DELETE of the header, a DELETE of
        /// its detail lines, an INSERT of the header and one INSERT per detail line. Running the
        /// script where the key already exists therefore replaces the record instead of adding a
        /// second copy.
        /// </summary>
        public string InsertCfdiMM(DataTable dtCfdi)
        {
            // Statements accumulate by string concatenation across rows; an empty dtCfdi leaves
            // this empty and the method returns "".
            string query = string.Empty;
            foreach (DataRow rowActual in dtCfdi.Rows)
            {
                // Convert.ToInt32 and Convert.ToDateTime throw on DBNull, so a null in any of
                // these integer or date columns stops the whole method with an exception and no
                // partial script is returned.
                int idlocal = Convert.ToInt32(rowActual["cfd_idlocal"]);
                int idsucursal = Convert.ToInt32(rowActual["cfd_idsucursal"]);
                int idterminal = Convert.ToInt32(rowActual["cfd_idterminal"]);
                // Doubling single quotes lets each text value sit inside a '...' literal in the
                // generated SQL; for example ab'c becomes ab''c and is stored as ab'c. Amounts
                // such as subtotal go through the same ToString text and are quoted, not written
                // as numeric literals.
                string serie = rowActual["cfd_serie"].ToString().Replace("'", "''");
                string folio = rowActual["cfd_folio"].ToString().Replace("'", "''");
                string versioncfdi = rowActual["cfd_version"].ToString().Replace("'", "''");
                string tiponota = rowActual["cfd_tiponota"].ToString().Replace("'", "''");
                int idlocalfg = Convert.ToInt32(rowActual["cfd_idlocalfg"]);
                int idsucursalfg = Convert.ToInt32(rowActual["cfd_idsucursalfg"]);
                int idterminalfg = Convert.ToInt32(rowActual["cfd_idterminalfg"]);
                string seriefg = rowActual["cfd_seriefg"].ToString().Replace("'", "''");
                string foliofg = rowActual["cfd_foliofg"].ToString().Replace("'", "''");
                string uuidnumerofg = rowActual["cfd_uuidnumerofg"].ToString().Replace("'", "''");
                int idcliente = Convert.ToInt32(rowActual["cfd_idcliente"]);
                string razonsocialcliente = rowActual["cfd_razonsocialcliente"].ToString().Replace("'", "''");
                string rfccliente = rowActual["cfd_rfccliente"].ToString().Replace("'", "''");
                string subtotal = rowActual["cfd_subtotal"].ToString().Replace("'", "''");
                string descuento = rowActual["cfd_descuento"].ToString().Replace("'", "''");
                string totaliva = rowActual["cfd_totaliva"].ToString().Replace("'", "''");
                string totalieps = rowActual["cfd_totalieps"].ToString().Replace("'", "''");
                string retencioniva = rowActual["cfd_retencioniva"].ToString().Replace("'", "''");
                string retecionisr = rowActual["cfd_retecionisr"].ToString().Replace("'", "''");
                string retecioniep = rowActual["cfd_retecioniep"].ToString().Replace("'", "''");
                string total = rowActual["cfd_total"].ToString().Replace("'", "''");
                int idformadepago = Convert.ToInt32(rowActual["cfd_idformadepago"]);
                int idmetododepago = Convert.ToInt32(rowActual["cfd_idmetododepago"]);
                int idusocfdi = Convert.ToInt32(rowActual["cfd_idusocfdi"]);
                int idmoneda = Convert.ToInt32(rowActual["cfd_idmoneda"]);
                string tipocambio = rowActual["cfd_tipocambio"].ToString().Replace("'", "''");
                int idmotivocancelacion = Convert.ToInt32(rowActual["cfd_idmotivocancelacion"]);
                string motivocancelacion = rowActual["cfd_motivocancelacion"].ToString().Replace("'", "''");
                // Unlike fechaprocesocancelacion and fechaemision, this date is kept as the
                // column's ToString text and inserted unchanged rather than reformatted to
                // yyyy-MM-dd HH:mm:ss.
                string fechacancelacion = rowActual["cfd_fechacancelacion"].ToString().Replace("'", "''");
                string cancelable = rowActual["cfd_cancelable"].ToString().Replace("'", "''");
                string statusprocesocancelacion = rowActual["cfd_statusprocesocancelacion"].ToString().Replace("'", "''");
                DateTime fechaprocesocancelacion = Convert.ToDateTime(rowActual["cfd_fechaprocesocancelacion"]);
                string uuidnumero = rowActual["cfd_uuidnumero"].ToString().Replace("'", "''");
                DateTime fechaemision = Convert.ToDateTime(rowActual["cfd_fechaemision"]);
                string comentarios = rowActual["cfd_comentarios"].ToString().Replace("'", "''");
                int idusuario = Convert.ToInt32(rowActual["cfd_idusuario"]);
                int enviadoxemail = Convert.ToInt32(rowActual["cfd_enviadoxemail"]);
                int subido = Convert.ToInt32(rowActual["cfd_subido"]);
                int status = Convert.ToInt32(rowActual["cfd_status"]);

                // The deletes come first so that a key already present where the script runs is
                // removed before the insert. The detail delete needs tiponota to pick its table,
                // and an unmatched value adds nothing.
                query += BorrarCfdiSingle(idlocal, idsucursal, idterminal);
                query += BorrarCfdiDetSingle(idlocal, idsucursal, idterminal, tiponota);

                query += InsertCfdi(idlocal, idsucursal, idterminal, serie, folio, versioncfdi, tiponota,
                                    idlocalfg, idsucursalfg, idterminalfg, seriefg, foliofg, uuidnumerofg,
                                    idcliente, razonsocialcliente, rfccliente, subtotal, descuento, totaliva, totalieps,
                                    retencioniva, retecionisr, retecioniep, total, idformadepago, idmetododepago,
                                    idusocfdi, idmoneda, tipocambio, idmotivocancelacion, motivocancelacion,
                                    fechacancelacion, cancelable, statusprocesocancelacion, fechaprocesocancelacion,
                                    uuidnumero, fechaemision, comentarios, idusuario, enviadoxemail, subido, status);

                // Details are read with one query per header row. The same tiponota picks both the
                // source table here and the target table in InsertCFDI_Detalle, so lines are
                // copied between matching tables.
                DataTable dtConceptos = LeerCfdiDetalle(idlocal, idsucursal, idterminal, tiponota);
                query += InsertCFDI_Detalle(idlocal, idsucursal, idterminal, tiponota, dtConceptos);
            }

            return query;
        }


        /// <summary>
        /// generar query de inserción de cfdi
        /// </summary>
        /// <returns></returns>
        public string InsertCfdi(int idlocal, int idsucursal, int idterminal, string serie, string folio, string versioncfdi, string tiponota,
                                    int idlocalfg, int idsucursalfg, int idterminalfg, string seriefg, string foliofg, string uuidnumerofg,
                                    int idcliente, string razonsocialcliente, string rfccliente, string subtotal, string descuento, string totaliva, string totalieps,
                                    string retencioniva, string retecionisr, string retecioniep, string total, int idformadepago, int idmetododepago,
                                    int idusocfdi, int idmoneda, string tipocambio, int idmotivocancelacion, string motivocancelacion,
                                    string fechacancelacion, string cancelable, string statusprocesocancelacion, DateTime fechaprocesocancelacion,
                                    string uuidnumero, DateTime fechaemision, string comentarios, int idusuario, int enviadoxemail, int subido, int statuss)
        {
            // Produces a single INSERT ending in ";" and a newline so it can be concatenated with
            // other statements. Text arguments are placed between quotes exactly as given, so
            // callers pass them already escaped, as InsertCfdiMM does.
            StringBuilder query = new StringBuilder();

            // The 42 column names here and the 42 values below are matched by position only.
            // Adding, removing or reordering a column means changing both lists in step, and every
            // entry except the last carries its own trailing comma.
            query.Append("INSERT cfdisnotasdecredito (");
            query.Append("cfd_idlocal,");
            query.Append("cfd_idsucursal,");
            query.Append("cfd_idterminal,");
            query.Append("cfd_serie,");
            query.Append("cfd_folio,");
            query.Append("cfd_version,");
            query.Append("cfd_tiponota,");
            query.Append("cfd_idlocalfg,");
            query.Append("cfd_idsucursalfg,");
            query.Append("cfd_idterminalfg,");
            query.Append("cfd_seriefg,");
            query.Append("cfd_foliofg,");
            query.Append("cfd_uuidnumerofg,");
            query.Append("cfd_idcliente,");
            query.Append("cfd_razonsocialcliente,");
            query.Append("cfd_rfccliente,");
            query.Append("cfd_subtotal,");
            query.Append("cfd_descuento,");
            query.Append("cfd_totaliva,");
            query.Append("cfd_totalieps,");
            query.Append("cfd_retencioniva,");
            query.Append("cfd_retecionisr,");
            query.Append("cfd_retecioniep,");
            query.Append("cfd_total,");
            query.Append("cfd_idformadepago,");
            query.Append("cfd_idmetododepago,");
            query.Append("cfd_idusocfdi,");
            query.Append("cfd_idmoneda,");
            query.Append("cfd_tipocambio,");
            query.Append("cfd_idmotivocancelacion,");
            query.Append("cfd_motivocancelacion,");
            query.Append("cfd_fechacancelacion,");
            query.Append("cfd_cancelable,");
            query.Append("cfd_statusprocesocancelacion,");
            query.Append("cfd_fechaprocesocancelacion,");
            query.Append("cfd_uuidnumero,");
            query.Append("cfd_fechaemision,");
            query.Append("cfd_comentarios,");
            query.Append("cfd_idusuario,");
            query.Append("cfd_enviadoxemail,");
            query.Append("cfd_subido,");
            query.Append("cfd_status");

            query.Append(") VALUES (");

            // Integer arguments are written bare as their digits, for example 12 or -5.
            query.AppendFormat("{0},", idlocal);
            query.AppendFormat("{0},", idsucursal);
            query.AppendFormat("{0},", idterminal);
            // Text arguments are wrapped in single quotes with no escaping at this point.
            query.AppendFormat("'{0}',", serie);
            query.AppendFormat("'{0}',", folio);
            query.AppendFormat("'{0}',", versioncfdi);
            query.AppendFormat("'{0}',", tiponota);
            query.AppendFormat("{0},", idlocalfg);
            query.AppendFormat("{0},", idsucursalfg);
            query.AppendFormat("{0},", idterminalfg);
            query.AppendFormat("'{0}',", seriefg);
            query.AppendFormat("'{0}',", foliofg);
            query.AppendFormat("'{0}',", uuidnumerofg);
            query.AppendFormat("{0},", idcliente);
            query.AppendFormat("'{0}',", razonsocialcliente);
            query.AppendFormat("'{0}',", rfccliente);
            query.AppendFormat("'{0}',", subtotal);
            query.AppendFormat("'{0}',", descuento);
            query.AppendFormat("'{0}',", totaliva);
            query.AppendFormat("'{0}',", totalieps);
            query.AppendFormat("'{0}',", retencioniva);
            query.AppendFormat("'{0}',", retecionisr);
            query.AppendFormat("'{0}',", retecioniep);
            query.AppendFormat("'{0}',", total);
            query.AppendFormat("{0},", idformadepago);
            query.AppendFormat("{0},", idmetododepago);
            query.AppendFormat("{0},", idusocfdi);
            query.AppendFormat("{0},", idmoneda);
            query.AppendFormat("'{0}',", tipocambio);
            query.AppendFormat("{0},", idmotivocancelacion);
            query.AppendFormat("'{0}',", motivocancelacion);
            query.AppendFormat("'{0}',", fechacancelacion);
            query.AppendFormat("'{0}',", cancelable);
            query.AppendFormat("'{0}',", statusprocesocancelacion);
            // DateTime values are written with the yyyy-MM-dd HH:mm:ss pattern, so fractional
            // seconds are dropped.
            query.AppendFormat("'{0}',", fechaprocesocancelacion.ToString("yyyy-MM-dd HH:mm:ss"));
            query.AppendFormat("'{0}',", uuidnumero);
            query.AppendFormat("'{0}',", fechaemision.ToString("yyyy-MM-dd HH:mm:ss"));
            query.AppendFormat("'{0}',", comentarios);
            query.AppendFormat("{0},", idusuario);
            query.AppendFormat("{0},", enviadoxemail);
            query.AppendFormat("{0},", subido);
            // The parameter statuss fills cfd_status; as the last value it has no trailing comma.
            query.AppendFormat("{0}", statuss);

            // AppendLine closes the VALUES list and adds a newline, so the next statement appended
            // by InsertCfdiMM starts on its own line.
            query.AppendLine(");");

            return query.ToString();
        }

        /// <summary>
        /// Genera query para borrar un cfdi
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <returns></returns>
        public string BorrarCfdiSingle(int idlocal, int idsucursal, int idterminal)
        {
            // Returns a DELETE matching the full three-part key. It ends in "; " without a
            // newline, so the statement InsertCfdiMM appends next follows on the same line,
            // separated by the semicolon.
            string query = "DELETE FROM cfdisnotasdecredito ";
            query += "WHERE cfd_idlocal = {0} ";
            query += "AND cfd_idsucursal = {1} ";
            query += "AND cfd_idterminal = {2}; ";

            return string.Format(query, idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// actualizar el campo cfd_subido
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="subido"></param>
        /// <returns></returns>
        public Boolean UpdateSubidoFacturaLocal(int idlocal, int idsucursal, int idterminal, int subido)
        {

            // Matches the full three-part key.
            string query = "UPDATE cfdisnotasdecredito SET ";
            // The values travel as SqlCommand parameters rather than being written into the text,
            // so no quote doubling is done here.
            query += "cfd_subido = @cfd_subido ";
            query += "WHERE cfd_idlocal = @cfd_idlocal ";
            query += " AND cfd_idsucursal = @cfd_idsucursal ";
            query += " AND cfd_idterminal = @cfd_idterminal; ";

            SqlCommand sql = new SqlCommand(query);
            sql.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            sql.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            sql.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            sql.Parameters.AddWithValue("@cfd_subido", subido);

            // Returns whatever Boolean EjecutarComandoLocal reports for this command.
            return ClassC.EjecutarComandoLocal(sql);
        }

        /// <returns>DataTable con los CFDI que faltan por enviar</returns>
        public DataTable LeerCfdisNoEnviadosANube(bool limite, int inicio, int tamanio)
        {
            // Only rows whose cfd_subido is exactly 0 are returned; rows with 1 or any other value
            // are skipped.
            string query = "SELECT * ";
            query += "FROM cfdisnotasdecredito ";
            query += "WHERE cfd_subido = 0 ";
            // Sorting by cfd_idlocal gives pages a fixed order, and SQL Server requires an ORDER
            // BY for the OFFSET ... FETCH clause appended below.
            query += " ORDER BY cfd_idlocal ASC ";

            // With limite true, inicio = 200 and tamanio = 100, the query skips 200 rows and
            // returns rows 201 to 300 of the sorted pending set. With limite false both numbers
            // are ignored and all pending rows come back. Rows whose flag changes between calls
            // leave the pending set, which moves later rows to lower offsets.
            if (limite)
            {
                query += " OFFSET " + inicio.ToString() + " ROWS ";
                query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            // The result is the DataTable LeerTablaLocal builds for this query.
            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// Inserta los conceptos vendidos en el CFDI
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="tiponotacredito"></param>
        /// <param name="dtConceptos"></param>
        /// <returns></returns>
        public string InsertCFDI_Detalle(int idlocal, int idsucursal, int idterminal, string tiponotacredito, DataTable dtConceptos)
        {
            // Starts empty so that a tiponota other than the exact, case-sensitive values
            // "CLIENTE" and "GLOBAL" returns "" and adds no detail statements.
            string query = string.Empty;

            switch (tiponotacredito)
            {
                case "CLIENTE":
                    query = InsertDetCliente(idlocal, idsucursal, idterminal, dtConceptos);
                    break;
                case "GLOBAL":
                    query = InsertDetGlobalMM(idlocal, idsucursal, idterminal, dtConceptos);
                    break;
            }

            return query;
        }

        /// <summary>
        /// Inserta los conceptos vendidos en el CFDI
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="dtConceptos"></param>
        /// <returns></returns>
        private string InsertDetCliente(int idlocal, int idsucursal, int idterminal, DataTable dtConceptos)
        {
            // For a "CLIENTE" note, writes one INSERT per row of dtConceptos, and an empty table
            // returns "". The key comes from the arguments, not from the row's own det_idlocal,
            // det_idsucursal and det_idterminal, so every line is attached to the header given by
            // the caller.
            string query = string.Empty;

            foreach (DataRow rowActual in dtConceptos.Rows)
            {
                // Text columns are escaped by doubling single quotes because they are placed
                // inside quotes below.
                string det_cantidad = rowActual["det_cantidad"].ToString().Replace("'", "''");
                string det_cantidad2 = rowActual["det_cantidad2"].ToString().Replace("'", "''");
                string det_descripcion = rowActual["det_descripcion"].ToString().Replace("'", "''");
                string det_um = rowActual["det_um"].ToString().Replace("'", "''");
                string det_um2 = rowActual["det_um2"].ToString().Replace("'", "''");
                string det_costom1 = rowActual["det_costom1"].ToString().Replace("'", "''");
                string det_margen = rowActual["det_margen"].ToString().Replace("'", "''");
                string det_descuentoporciento = rowActual["det_descuentoporciento"].ToString().Replace("'", "''");
                string det_precioplano = rowActual["det_precioplano"].ToString().Replace("'", "''");
                string det_importeplano = rowActual["det_importeplano"].ToString().Replace("'", "''");
                string det_precio = rowActual["det_precio"].ToString().Replace("'", "''");
                string det_preciounitario = rowActual["det_preciounitario"].ToString().Replace("'", "''");
                string det_importe = rowActual["det_importe"].ToString().Replace("'", "''");
                string det_importeunitario = rowActual["det_importeunitario"].ToString().Replace("'", "''");
                string det_descuento = rowActual["det_descuento"].ToString().Replace("'", "''");
                string det_descuentounitario = rowActual["det_descuentounitario"].ToString().Replace("'", "''");
                string det_descuentoimporte = rowActual["det_descuentoimporte"].ToString().Replace("'", "''");
                string det_descuentoimporteunitario = rowActual["det_descuentoimporteunitario"].ToString().Replace("'", "''");
                string det_ivas = rowActual["det_ivas"].ToString().Replace("'", "''");
                string det_ieps = rowActual["det_ieps"].ToString().Replace("'", "''");
                string det_retisr = rowActual["det_retisr"].ToString().Replace("'", "''");
                string det_retiva = rowActual["det_retiva"].ToString().Replace("'", "''");
                string det_retiep = rowActual["det_retiep"].ToString().Replace("'", "''");
                // These three are not escaped and are written without quotes at positions 26 to
                // 28, so their ToString text has to be a bare numeric literal.
                string det_idarticulo = rowActual["det_idarticulo"].ToString();
                string det_idtemp = rowActual["det_idtemp"].ToString();
                string det_posicion = rowActual["det_posicion"].ToString();

                // The 29 column names are matched by position with placeholders {0} to {28} and
                // with the arguments to string.Format below, so all three lists must change
                // together.
                string queryInsert = "INSERT cfdisnotasdecreditodetalle ";
                queryInsert += "(det_idlocal, ";
                queryInsert += "det_idsucursal, ";
                queryInsert += "det_idterminal, ";
                queryInsert += "det_cantidad, ";
                queryInsert += "det_cantidad2, ";
                queryInsert += "det_descripcion, ";
                queryInsert += "det_um, ";
                queryInsert += "det_um2, ";
                queryInsert += "det_costom1, ";
                queryInsert += "det_margen, ";
                queryInsert += "det_descuentoporciento, ";
                queryInsert += "det_precioplano, ";
                queryInsert += "det_importeplano, ";
                queryInsert += "det_precio, ";
                queryInsert += "det_preciounitario, ";
                queryInsert += "det_importe, ";
                queryInsert += "det_importeunitario, ";
                queryInsert += "det_descuento, ";
                queryInsert += "det_descuentounitario, ";
                queryInsert += "det_descuentoimporte, ";
                queryInsert += "det_descuentoimporteunitario, ";
                queryInsert += "det_ivas, ";
                queryInsert += "det_ieps, ";
                queryInsert += "det_retisr, ";
                queryInsert += "det_retiva, ";
                queryInsert += "det_retiep, ";
                queryInsert += "det_idarticulo, ";
                queryInsert += "det_idtemp, ";
                queryInsert += "det_posicion) ";
                queryInsert += "VALUES ";
                queryInsert += "(";
                // {0} to {2} are the unquoted integer key; {3} to {25} are quoted text.
                queryInsert += "{0}, ";
                queryInsert += "{1}, ";
                queryInsert += "{2}, ";
                queryInsert += "'{3}', ";
                queryInsert += "'{4}', ";
                queryInsert += "'{5}', ";
                queryInsert += "'{6}', ";
                queryInsert += "'{7}', ";
                queryInsert += "'{8}', ";
                queryInsert += "'{9}', ";
                queryInsert += "'{10}', ";
                queryInsert += "'{11}', ";
                queryInsert += "'{12}', ";
                queryInsert += "'{13}', ";
                queryInsert += "'{14}', ";
                queryInsert += "'{15}', ";
                queryInsert += "'{16}', ";
                queryInsert += "'{17}', ";
                queryInsert += "'{18}', ";
                queryInsert += "'{19}', ";
                queryInsert += "'{20}', ";
                queryInsert += "'{21}', ";
                queryInsert += "'{22}', ";
                queryInsert += "'{23}', ";
                queryInsert += "'{24}', ";
                queryInsert += "'{25}', ";
                queryInsert += "{26}, ";
                queryInsert += "{27}, ";
                queryInsert += "{28}  ";
                queryInsert += ");" + Environment.NewLine;

                // Formatting happens after the whole template is built. Braces inside the values
                // do not disturb it, because string.Format does not parse its arguments as format
                // text.
                queryInsert = string.Format(queryInsert, idlocal, idsucursal, idterminal,
                                det_cantidad, det_cantidad2, det_descripcion, det_um, det_um2, det_costom1, det_margen, det_descuentoporciento, det_precioplano, det_importeplano,
                                det_precio, det_preciounitario, det_importe, det_importeunitario, det_descuento, det_descuentounitario, det_descuentoimporte, det_descuentoimporteunitario, det_ivas,
                                det_ieps, det_retisr, det_retiva, det_retiep, det_idarticulo, det_idtemp, det_posicion);

                // Each INSERT ends with a newline, so the returned text holds one statement per
                // line.
                query += queryInsert;
            }

            return query;
        }

        /// <summary>
        /// Inserta los conceptos vendidos en el CFDI
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="dtConceptos"></param>
        /// <returns></returns>
        private string InsertDetGlobalMM(int idlocal, int idsucursal, int idterminal, DataTable dtConceptos)
        {
            // For a "GLOBAL" note, writes one INSERT per row into
            // cfdisnotasdecreditodetalleglobal, which keeps two sucursal/terminal pairs. The
            // header key goes into det_idsucursallocal and det_idterminallocal, while
            // det_idsucursal and det_idterminal are copied from the row itself.
            string query = string.Empty;

            foreach (DataRow rowActual in dtConceptos.Rows)
            {
                // These four ids are taken as their ToString text, unescaped, and later written
                // without quotes, so they must be numeric.
                string det_idticket = rowActual["det_idticket"].ToString();
                string det_idsucursal = rowActual["det_idsucursal"].ToString();
                string det_idterminal = rowActual["det_idterminal"].ToString();
                string det_idcortez = rowActual["det_idcortez"].ToString();
                string det_iniciofolio = rowActual["det_iniciofolio"].ToString().Replace("'", "''");
                // Converted to DateTime so it can be rewritten as yyyy-MM-dd HH:mm:ss; a DBNull
                // here throws.
                DateTime det_fecha = Convert.ToDateTime(rowActual["det_fecha"]);
                string det_cantidad = rowActual["det_cantidad"].ToString().Replace("'", "''");
                string det_descripcion = rowActual["det_descripcion"].ToString().Replace("'", "''");
                string det_claveprodser = rowActual["det_claveprodser"].ToString().Replace("'", "''");
                string det_claveum = rowActual["det_claveum"].ToString().Replace("'", "''");
                string det_unidaddemedida = rowActual["det_unidaddemedida"].ToString().Replace("'", "''");
                string det_preciounitario = rowActual["det_preciounitario"].ToString().Replace("'", "''");
                string det_importeunitario = rowActual["det_importeunitario"].ToString().Replace("'", "''");

                // Sixteen columns, matched by position with placeholders {0} to {15}.
                string queryInsert = "INSERT cfdisnotasdecreditodetalleglobal ";
                queryInsert += "(det_idlocal, ";
                queryInsert += "det_idsucursallocal, ";
                queryInsert += "det_idterminallocal, ";
                queryInsert += "det_idticket, ";
                queryInsert += "det_idsucursal, ";
                queryInsert += "det_idterminal, ";
                queryInsert += "det_idcortez, ";
                queryInsert += "det_iniciofolio, ";
                queryInsert += "det_fecha, ";
                queryInsert += "det_cantidad, ";
                queryInsert += "det_descripcion, ";
                queryInsert += "det_claveprodser, ";
                queryInsert += "det_claveum, ";
                queryInsert += "det_unidaddemedida, ";
                queryInsert += "det_preciounitario, ";
                queryInsert += "det_importeunitario) ";
                queryInsert += "VALUES ";
                queryInsert += "(";
                // {0} to {6} are unquoted ids, the header key followed by the row's four ids; {7}
                // to {15} are quoted, already-escaped text.
                queryInsert += "{0}, ";
                queryInsert += "{1}, ";
                queryInsert += "{2}, ";
                queryInsert += "{3}, ";
                queryInsert += "{4}, ";
                queryInsert += "{5}, ";
                queryInsert += "{6}, ";
                queryInsert += "'{7}', ";
                queryInsert += "'{8}', ";
                queryInsert += "'{9}', ";
                queryInsert += "'{10}', ";
                queryInsert += "'{11}', ";
                queryInsert += "'{12}', ";
                queryInsert += "'{13}', ";
                queryInsert += "'{14}', ";
                queryInsert += "'{15}'";
                queryInsert += ");" + Environment.NewLine;

                queryInsert = string.Format(queryInsert, idlocal, idsucursal, idterminal,
                                            det_idticket, det_idsucursal, det_idterminal, det_idcortez, det_iniciofolio, det_fecha.ToString("yyyy-MM-dd HH:mm:ss"),
                                            det_cantidad, det_descripcion, det_claveprodser, det_claveum, det_unidaddemedida, det_preciounitario, det_importeunitario);

                query += queryInsert;
            }

            return query;
        }

        /// <summary>
        /// Genera query para borrar un los detalles del cfdi
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <returns></returns>
        public string BorrarCfdiDetSingle(int idlocal, int idsucursal, int idterminal, string tiponota)
        {
            // Uses the same dispatch as InsertCFDI_Detalle, so the delete targets the table the
            // inserts for that tiponota go to; an unmatched value returns "".
            string query = string.Empty;

            switch (tiponota)
            {
                case "CLIENTE":
                    query = BorrarCfdiDetSingleCliente(idlocal, idsucursal, idterminal);
                    break;
                case "GLOBAL":
                    query = BorrarCfdiDetSingleGlobal(idlocal, idsucursal, idterminal);
                    break;
            }

            return query;
        }

        /// <summary>
        /// Genera query para borrar un los detalles del cfdi del cliente
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <returns></returns>
        public string BorrarCfdiDetSingleCliente(int idlocal, int idsucursal, int idterminal)
        {
            // Detail lines of a "CLIENTE" note are matched on det_idlocal, det_idsucursal and
            // det_idterminal.
            string query = "DELETE FROM cfdisnotasdecreditodetalle ";
            query += "WHERE det_idlocal = {0} ";
            query += "AND det_idsucursal = {1} ";
            query += "AND det_idterminal = {2}; " + Environment.NewLine;

            return string.Format(query, idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// Genera query para borrar un los detalles del cfdi global
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <returns></returns>
        public string BorrarCfdiDetSingleGlobal(int idlocal, int idsucursal, int idterminal)
        {
            // For "GLOBAL" lines the header key lives in det_idsucursallocal and
            // det_idterminallocal. det_idsucursal and det_idterminal hold per-line values there
            // and are not part of the match.
            string query = "DELETE FROM cfdisnotasdecreditodetalleglobal ";
            query += "WHERE det_idlocal = {0} ";
            query += "AND det_idsucursallocal = {1} ";
            query += "AND det_idterminallocal = {2}; " + Environment.NewLine;

            return string.Format(query, idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// Trae todos los conceptos de la venta
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="tiponota"></param>
        /// <returns></returns>
        public DataTable LeerCfdiDetalle(int idlocal, int idsucursal, int idterminal, string tiponota)
        {
            // Starts as a new DataTable with no rows or columns, which is what comes back when
            // tiponota is neither "CLIENTE" nor "GLOBAL".
            DataTable dt = new DataTable();

            switch (tiponota)
            {
                case "CLIENTE":
                    dt = LeerCfdiDetalleCliente(idlocal, idsucursal, idterminal);
                    break;
                case "GLOBAL":
                    dt = LeerCfdiDetalleGlobal(idlocal, idsucursal, idterminal);
                    break;
            }

            return dt;
        }

        /// <summary>
        /// Trae todos los conceptos de la venta
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <returns></returns>
        public DataTable LeerCfdiDetalleCliente(int idlocal, int idsucursal, int idterminal)
        {
            // The integers are concatenated into the text directly, giving for example WHERE
            // det_idlocal = 15 AND det_idsucursal = 2 AND det_idterminal = 1.
            string query = "SELECT * ";
            query += "FROM cfdisnotasdecreditodetalle ";
            query += "WHERE det_idlocal = " + idlocal;
            query += " AND det_idsucursal = " + idsucursal;
            query += " AND det_idterminal = " + idterminal;

            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// Trae todos los conceptos de la venta
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <returns></returns>
        public DataTable LeerCfdiDetalleGlobal(int idlocal, int idsucursal, int idterminal)
        {
            // Same read for "GLOBAL" lines, matching the header key against the columns with the
            // "local" suffix.
            string query = "SELECT * ";
            query += "FROM cfdisnotasdecreditodetalleglobal ";
            query += "WHERE det_idlocal = " + idlocal;
            query += " AND det_idsucursallocal = " + idsucursal;
            query += " AND det_idterminallocal = " + idterminal;

            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// Actualiza la bandera de subido del Cfdi en la Db-Local
        /// </summary>
        /// <param name="subido"></param>
        /// <param name="dtCfdi"></param>
        /// <returns></returns>
        public Boolean UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi)
        {
            // Only the first row of dtCfdi is used and any further rows are ignored; an empty
            // table makes Rows[0] throw IndexOutOfRangeException.
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);

            // The flag is written first through UpdateDocsAsBytes, which uses
            // EjecutarComandoLocalCfdi, and then through UpdateSubidoFacturaLocal, which uses
            // EjecutarComandoLocal, each with the same key and value. The second write runs only
            // when the first reports true, so false is returned as soon as either one fails.
            Boolean actualizado = UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);

            if (actualizado)
            {
                actualizado = UpdateSubidoFacturaLocal(idlocal, idsucursal, idterminal, subido);
            }

            return actualizado;
        }

        /// <summary>
        /// actualizar campo subido
        /// </summary>
        /// <returns></returns>
        private Boolean UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido)
        {
            // Builds the same parameterized UPDATE of cfd_subido as UpdateSubidoFacturaLocal; only
            // the connection method it is sent through differs.
            string query = "UPDATE cfdisnotasdecredito SET ";
            query += "cfd_subido = @cfd_subido ";
            query += "WHERE cfd_idlocal = @cfd_idlocal ";
            query += " AND cfd_idsucursal = @cfd_idsucursal ";
            query += " AND cfd_idterminal = @cfd_idterminal; ";

            SqlCommand sql = new SqlCommand(query);
            sql.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            sql.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            sql.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            sql.Parameters.AddWithValue("@cfd_subido", subido);

            // Returns the Boolean EjecutarComandoLocalCfdi reports.
            return ClassC.EjecutarComandoLocalCfdi(sql);
        }

        /// <summary>
        /// Selecciona los archivos xml y pdf
        /// </summary>
        /// <param name="idlocal"></param>
        /// <returns></returns>
        public DataTable LeerDocsCfdis(int idlocal)
        {
            // Filters on cfd_idlocal alone, so every row with that value is returned whatever its
            // sucursal and terminal. The rows are read through LeerTablaLocalCfdi rather than
            // LeerTablaLocal.
            string query = "SELECT * ";
            query += "FROM cfdisnotasdecredito ";
            query += "WHERE cfd_idlocal = " + idlocal;

            return ClassC.LeerTablaLocalCfdi(query);
        }
        #endregion

    }
}
