/*
 * Data-access methods for a set of working tables (relations, header, origins, destinations,
 * goods, transported quantities, vehicles, trailers, figures and customs documents). Each method
 * either builds a parameterized SqlCommand or a plain SQL string and passes it to ClassC, which
 * runs the command or reads a DataTable, int or decimal back. Rows are keyed by ids that the
 * caller supplies, and several tables offer a MAX+1 reader that gives the next free id to pass to
 * their insert. Whole-table clears exist in two forms: methods that execute a DELETE directly, and
 * "str" methods that only return DELETE text, which BorrarConceptosCartaPorteTodo joins into one
 * batch for the caller to run.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace ZalviVan
{
    public partial class claseSpeculum
    {
        #region Conceptos Traslado
        /// <summary>
        /// Returns the distinct tax lines of one ticket, identified by branch, terminal and ticket
        /// id together, sorted by description.
        /// </summary>
        public DataTable LeerConceptoFgTrasDistintos(int idsucursal, int idterminal, int idticket)
        {
            // DISTINCT applies to all seven selected columns together, so two rows that differ in
            // any one of them, even only in description, both come back.
            string sel = "SELECT DISTINCT ";
            sel += "tra_idimpuesto, ";
            sel += "tra_tasa, ";
            sel += "tra_tasaocuota, ";
            sel += "tra_tipofactor, ";
            sel += "tra_claveimpuesto, ";
            sel += "tra_tasafactorimpuesto, ";
            sel += "tra_descripcion ";
            sel += "FROM conceptosglobaltraslados ";
            // The ids are ints, so ToString yields plain digits that are joined into the text;
            // each following piece starts with a space because the previous one ends right after
            // the number. Example: 3, 1 and 45 give "WHERE tra_idsucursal = 3 AND tra_idterminal =
            // 1 AND tra_idticket = 45".
            sel += "WHERE tra_idsucursal = " + idsucursal.ToString();
            sel += " AND tra_idterminal = " + idterminal.ToString();
            sel += " AND tra_idticket = " + idticket.ToString();
            // The statement ends with its own semicolon; the ORDER BY has to stay last in the
            // text, so any new filter belongs before this line.
            sel += " ORDER BY tra_descripcion ASC;";
            // The finished SELECT text is handed to ClassC, which returns the result as a
            // DataTable.
            return ClassC.LeerTablaSpeculum(sel);
        }
        #endregion
        #region Conceptos Relacionado
        /// <summary>
        /// Adds one relation row linking a folio and UUID to a relation type, stored as id, name
        /// and key.
        /// </summary>
        public bool InsertConceptosFgRelacionados(string Folio, string Uuid, int IdTipoRelacion, string TipoRelacion, string TipoRelacionClave)
        {
            // T-SQL accepts INSERT without INTO. Each @name in the VALUES list must match, letter
            // for letter, a name added to Parameters below, because SqlClient binds parameters by
            // name and not by position.
            SqlCommand insert = new SqlCommand(
                "INSERT conceptosglobalrelacionados " +
                        "(cfdr_folio, " +
                        "cfdr_uuid, " +
                        "cfdr_idtiporelacion, " +
                        "cfdr_tiporelacion, " +
                        "cfdr_tiporelacionclave) " +
                        "VALUES " +
                        "(@cfdr_folio, " +
                        "@cfdr_uuid, " +
                        "@cfdr_idtiporelacion, " +
                        "@cfdr_tiporelacion, " +
                        "@cfdr_tiporelacionclave)");
            // AddWithValue infers each SQL type from the .NET value: the strings go in as text and
            // the int as an integer.
            insert.Parameters.AddWithValue("@cfdr_folio", Folio);
            insert.Parameters.AddWithValue("@cfdr_uuid", Uuid);
            insert.Parameters.AddWithValue("@cfdr_idtiporelacion", IdTipoRelacion);
            insert.Parameters.AddWithValue("@cfdr_tiporelacion", TipoRelacion);
            insert.Parameters.AddWithValue("@cfdr_tiporelacionclave", TipoRelacionClave);
            // The returned bool is whatever ClassC reports for running the command; nothing else
            // is checked here.
            return ClassC.EjecutarComandoSpeculum(insert);
        }

        /// <summary>
        /// Reads every relation row with no filter and no ORDER BY, so the row order is whatever
        /// SQL Server returns.
        /// </summary>
        public DataTable LeerConceptosFgRelacionados()
        {
            string sel = "SELECT * FROM conceptosglobalrelacionados;";
            return ClassC.LeerTablaSpeculum(sel);
        }

        // Borrar todos los registros del CartaPorte
        public string BorrarConceptosCartaPorteTodo()
        {
            // Starts empty so that each += below appends one more piece of text; nothing runs
            // against the database in this method.
            String sqlStr = String.Empty;
            // CartaPorteCte
            sqlStr += BorrarConceptosPortestr();
            // CartaPorteCteOrigenes
            sqlStr += BorrarConceptosPorteOrigenstr();
            // CartaPorteCteDestino
            sqlStr += BorrarConceptosPorteDestinostr();
            // CartaPorteCteMercancias
            sqlStr += BorrarConceptosPorteMercanciastr();
            // CartaPorteCteTransportaProd
            sqlStr += BorrarConceptosPorteTransportastr();
            // CartaPorteCteAutotransporte
            sqlStr += BorrarConceptosPorteVehiculosstr();
            // CartaPorteCteSubRemolque
            sqlStr += BorrarConceptosPorteRemolquesstr();
            // CartaPorteCteFiguraTransporte
            sqlStr += BorrarConceptosPorteFigurastr();
            // CartaPorteCteDocuAduanera
            sqlStr += BorrarConceptosPorteDocuAduanastr();
            // The result is a batch of DELETE statements, one per line, each ending in a
            // semicolon, and the caller must execute it. Since none of the pieces has a WHERE
            // clause, running it clears the listed tables completely.
            return sqlStr;
        }
        // CartaPorteCte
        public bool InsertConceptosPorte(int idtemp, int idtransporteinternacional, string transporteinternacionalclave, int identradasalida, string entradasalidaclave, int idpaisorigen, string paisorigen, string paisorigenclave, int idviaentrada, string viaentrada, string viaentradaclave, int idregimenaduanero, string regimenaduanero, string regimenaduaneroclave, int idregistroistmo, string registroistmoclave, int idpoloorigen, string poloorigenclave, int idpolodestino, string polodestinoclave, decimal cargoportasacion, string idccp, decimal totaldistanciarecorrida, int numtotalmercancias, decimal pesobrutototal, decimal pesonetototal, string unidadpesoclave, string permisosctclave, string permisosctnumero)
        {
            // Inserts the single header row for one idtemp, holding the trade and customs codes,
            // the distance and weight totals, the goods count and the permit. Each catalogue value
            // is stored as an id plus a key string, and sometimes also a name, so rows keep the
            // text as it was at insert time.
            SqlCommand insert = new SqlCommand(
                "INSERT conceptosporte " +
                        "(cpg_idtemp, " +
                        "cpg_idtransporteinternacional, " +
                        "cpg_transporteinternacionalclave, " +
                        "cpg_identradasalida, " +
                        "cpg_entradasalidaclave, " +
                        "cpg_idpaisorigen, " +
                        "cpg_paisorigen, " +
                        "cpg_paisorigenclave, " +
                        "cpg_idviaentrada, " +
                        "cpg_viaentrada, " +
                        "cpg_viaentradaclave, " +
                        "cpg_idregimenaduanero, " +
                        "cpg_regimenaduanero, " +
                        "cpg_regimenaduaneroclave, " +
                        "cpg_idregistroistmo, " +
                        "cpg_registroistmoclave, " +
                        "cpg_idpoloorigen, " +
                        "cpg_poloorigenclave, " +
                        "cpg_idpolodestino, " +
                        "cpg_polodestinoclave, " +
                        "cpg_cargoportasacion, " +
                        "cpg_idccp, " +
                        "cpg_totaldistanciarecorrida, " +
                        "cpg_numtotalmercancias, " +
                        "cpg_pesobrutototal, " +
                        "cpg_pesonetototal, " +
                        "cpg_unidadpesoclave, " +
                        "cpg_permisosctclave, " +
                        "cpg_permisosctnumero) " +
                        "VALUES " +
                        "(@cpg_idtemp, " +
                        "@cpg_idtransporteinternacional, " +
                        "@cpg_transporteinternacionalclave, " +
                        "@cpg_identradasalida, " +
                        "@cpg_entradasalidaclave, " +
                        "@cpg_idpaisorigen, " +
                        "@cpg_paisorigen, " +
                        "@cpg_paisorigenclave, " +
                        "@cpg_idviaentrada, " +
                        "@cpg_viaentrada, " +
                        "@cpg_viaentradaclave, " +
                        "@cpg_idregimenaduanero, " +
                        "@cpg_regimenaduanero, " +
                        "@cpg_regimenaduaneroclave, " +
                        "@cpg_idregistroistmo, " +
                        "@cpg_registroistmoclave, " +
                        "@cpg_idpoloorigen, " +
                        "@cpg_poloorigenclave, " +
                        "@cpg_idpolodestino, " +
                        "@cpg_polodestinoclave, " +
                        "@cpg_cargoportasacion, " +
                        "@cpg_idccp, " +
                        "@cpg_totaldistanciarecorrida, " +
                        "@cpg_numtotalmercancias, " +
                        "@cpg_pesobrutototal, " +
                        "@cpg_pesonetototal, " +
                        "@cpg_unidadpesoclave, " +
                        "@cpg_permisosctclave, " +
                        "@cpg_permisosctnumero) ");
            // The parameters are added by name, so their order here does not need to follow the
            // column list. A column added to the INSERT text needs a matching parameter here, or
            // the command fails at execution.
            insert.Parameters.AddWithValue("@cpg_idtemp", idtemp);
            insert.Parameters.AddWithValue("@cpg_idtransporteinternacional", idtransporteinternacional);
            insert.Parameters.AddWithValue("@cpg_transporteinternacionalclave", transporteinternacionalclave);
            insert.Parameters.AddWithValue("@cpg_identradasalida", identradasalida);
            insert.Parameters.AddWithValue("@cpg_entradasalidaclave", entradasalidaclave);
            insert.Parameters.AddWithValue("@cpg_idpaisorigen", idpaisorigen);
            insert.Parameters.AddWithValue("@cpg_paisorigen", paisorigen);
            insert.Parameters.AddWithValue("@cpg_paisorigenclave", paisorigenclave);
            insert.Parameters.AddWithValue("@cpg_idviaentrada", idviaentrada);
            insert.Parameters.AddWithValue("@cpg_viaentrada", viaentrada);
            insert.Parameters.AddWithValue("@cpg_viaentradaclave", viaentradaclave);
            insert.Parameters.AddWithValue("@cpg_idregimenaduanero", idregimenaduanero);
            insert.Parameters.AddWithValue("@cpg_regimenaduanero", regimenaduanero);
            insert.Parameters.AddWithValue("@cpg_regimenaduaneroclave", regimenaduaneroclave);
            insert.Parameters.AddWithValue("@cpg_idregistroistmo", idregistroistmo);
            insert.Parameters.AddWithValue("@cpg_registroistmoclave", registroistmoclave);
            insert.Parameters.AddWithValue("@cpg_idpoloorigen", idpoloorigen);
            insert.Parameters.AddWithValue("@cpg_poloorigenclave", poloorigenclave);
            insert.Parameters.AddWithValue("@cpg_idpolodestino", idpolodestino);
            insert.Parameters.AddWithValue("@cpg_polodestinoclave", polodestinoclave);
            // Passed as a decimal, so AddWithValue sends a decimal parameter with the value's own
            // precision.
            insert.Parameters.AddWithValue("@cpg_cargoportasacion", cargoportasacion);
            insert.Parameters.AddWithValue("@cpg_idccp", idccp);
            insert.Parameters.AddWithValue("@cpg_totaldistanciarecorrida", totaldistanciarecorrida);
            insert.Parameters.AddWithValue("@cpg_numtotalmercancias", numtotalmercancias);
            insert.Parameters.AddWithValue("@cpg_pesobrutototal", pesobrutototal);
            insert.Parameters.AddWithValue("@cpg_pesonetototal", pesonetototal);
            insert.Parameters.AddWithValue("@cpg_unidadpesoclave", unidadpesoclave);
            insert.Parameters.AddWithValue("@cpg_permisosctclave", permisosctclave);
            insert.Parameters.AddWithValue("@cpg_permisosctnumero", permisosctnumero);
            // Returns ClassC's success flag; this method does not check for duplicate idtemp rows.
            return ClassC.EjecutarComandoSpeculum(insert);
        }

        public bool BorrarConceptosPorte(int idtemp)
        {
            // Etiqueta de código Sql
            SqlCommand delete = new SqlCommand(
                "DELETE FROM conceptosporte " +
                " WHERE cpg_idtemp = @cpg_idtemp");
            // Removes every header row whose idtemp matches, not only the first one.
            delete.Parameters.AddWithValue("@cpg_idtemp", idtemp);
            return ClassC.EjecutarComandoSpeculum(delete);
        }

        public string BorrarConceptosPortestr()
        {
            // Only the text of an unfiltered DELETE is returned, with a trailing newline so that
            // pieces joined by BorrarConceptosCartaPorteTodo stay on separate lines.
            return "DELETE FROM conceptosporte;" + Environment.NewLine;
        }

        public DataTable LeerConceptosPorte(int idtemp)
        {
            string sel = "SELECT * ";
            sel += "FROM conceptosporte ";
            // idtemp is joined as digits after "FROM conceptosporte ", whose trailing space keeps
            // WHERE apart; for example, 12 gives "WHERE cpg_idtemp = 12".
            sel += "WHERE cpg_idtemp = " + idtemp.ToString();
            return ClassC.LeerTablaSpeculum(sel);
        }

        // CartaPorteCteOrigenes
        public bool InsertConceptosPorteOrigen(int idtemp, int iddireccion, DateTime fecha)
        {
            // Records one origin, an address id and a date, under an idtemp that
            // LeerSiguienteIdTempOrigen can supply.
            SqlCommand insert = new SqlCommand(
                "INSERT conceptosporteorigen " +
                        "(cpo_idtemp, " +
                        "cpo_iddireccion, " +
                        "cpo_fecha)" +
                        "VALUES " +
                        "(@cpo_idtemp, " +
                        "@cpo_iddireccion, " +
                        "@cpo_fecha)");
            // The DateTime goes in as a typed date parameter rather than as text, so no
            // culture-dependent date formatting enters the SQL.
            insert.Parameters.AddWithValue("@cpo_idtemp", idtemp);
            insert.Parameters.AddWithValue("@cpo_iddireccion", iddireccion);
            insert.Parameters.AddWithValue("@cpo_fecha", fecha);
            return ClassC.EjecutarComandoSpeculum(insert);
        }
        // Actualizar
        public bool UpdateConceptosPorteOrigen(int idtemp, DateTime fecha)
        {
            // Changes only the date; the address id of an origin is left as it is. Every row that
            // has this idtemp gets the new date.
            SqlCommand update = new SqlCommand(
                "UPDATE conceptosporteorigen SET " +
                "cpo_fecha = @cpo_fecha " +
                "WHERE cpo_idtemp = @cpo_idtemp");
            // Parameters bind by name, so adding @cpo_idtemp before @cpo_fecha does not matter
            // even though the text uses them in the opposite order.
            update.Parameters.AddWithValue("@cpo_idtemp", idtemp);
            update.Parameters.AddWithValue("@cpo_fecha", fecha);
            return ClassC.EjecutarComandoSpeculum(update);
        }
        // Borrar Todo
        public string BorrarConceptosPorteOrigenstr()
        {
            // Returns the text that clears the origins table, for the batch built by
            // BorrarConceptosCartaPorteTodo.
            return "DELETE FROM conceptosporteorigen;" + Environment.NewLine;
        }
        // Borrar por id
        public bool BorrarConceptosPorteOrigen(int idtemp)
        {
            // Etiqueta de código Sql
            SqlCommand delete = new SqlCommand(
                "DELETE FROM conceptosporteorigen " +
                " WHERE cpo_idtemp = @cpo_idtemp");
            // Deletes all origin rows with this idtemp; if there are none, the statement still
            // runs and simply removes nothing.
            delete.Parameters.AddWithValue("@cpo_idtemp", idtemp);
            return ClassC.EjecutarComandoSpeculum(delete);
        }
        // Siguiente idtemp
        public int LeerSiguienteIdTempOrigen()
        {
            //Etiqueta de código SQL
            string sel = "SELECT ";
            // ISNULL turns the NULL that MAX gives on an empty table into 0, so the first id is 1;
            // if the highest stored id is 7, the result is 8. The value is only read here, and the
            // caller passes it to the insert.
            sel += " ISNULL(MAX(cpo_idtemp), 0) + 1 ";
            sel += " FROM conceptosporteorigen ";
            // The query returns one row with one unnamed column, which ClassC reads as an int.
            return ClassC.LeerIntSpeculum(sel);
        }

        /// <summary>
        /// Lists all origins in date order, oldest first.
        /// </summary>
        public DataTable LeerConceptosPorteOrigen()
        {
            string sel = "SELECT * ";
            sel += "FROM conceptosporteorigen ";
            sel += "ORDER BY cpo_fecha ASC";
            return ClassC.LeerTablaSpeculum(sel);
        }

        /// <summary>
        /// Overload that filters by idtemp instead of sorting; the id is joined as digits into the
        /// text.
        /// </summary>
        public DataTable LeerConceptosPorteOrigen(int idtemp)
        {
            string sel = "SELECT * ";
            sel += "FROM conceptosporteorigen ";
            sel += "WHERE cpo_idtemp = " + idtemp.ToString();
            return ClassC.LeerTablaSpeculum(sel);
        }

        // CartaPorteCteDestino
        public bool InsertConceptosPorteDestino(int idtemp, int iddireccion, DateTime fecha, decimal distancia)
        {
            // Records one destination: address id, date and distance. The distance is what
            // LeerTotalDistanciaRecorrida adds up.
            SqlCommand insert = new SqlCommand(
                "INSERT conceptosportedestino " +
                        "(cpd_idtemp, " +
                        "cpd_iddireccion, " +
                        "cpd_fecha, " +
                        "cpd_distancia)" +
                        "VALUES " +
                        "(@cpd_idtemp, " +
                        "@cpd_iddireccion, " +
                        "@cpd_fecha, " +
                        "@cpd_distancia)");
            insert.Parameters.AddWithValue("@cpd_idtemp", idtemp);
            insert.Parameters.AddWithValue("@cpd_iddireccion", iddireccion);
            insert.Parameters.AddWithValue("@cpd_fecha", fecha);
            insert.Parameters.AddWithValue("@cpd_distancia", distancia);
            return ClassC.EjecutarComandoSpeculum(insert);
        }
        // Actualizar
        public bool UpdateConceptosPorteDestino(int idtemp, DateTime fecha, decimal distancia)
        {
            // Changes the date and the distance for every row with this idtemp; the address id
            // stays the same.
            SqlCommand update = new SqlCommand(
                "UPDATE conceptosportedestino SET " +
                "cpd_fecha = @cpd_fecha, " +
                "cpd_distancia = @cpd_distancia " +
                "WHERE cpd_idtemp = @cpd_idtemp");
            update.Parameters.AddWithValue("@cpd_idtemp", idtemp);
            update.Parameters.AddWithValue("@cpd_fecha", fecha);
            update.Parameters.AddWithValue("@cpd_distancia", distancia);
            return ClassC.EjecutarComandoSpeculum(update);
        }
        // Borrar Todo
        public string BorrarConceptosPorteDestinostr()
        {
            // Returns the text that clears the destinations table, ending in a newline for
            // joining.
            return "DELETE FROM conceptosportedestino;" + Environment.NewLine;
        }
        // Borrar por id
        public bool BorrarConceptosPorteDestino(int idtemp)
        {
            // Etiqueta de código Sql
            SqlCommand delete = new SqlCommand(
                "DELETE FROM conceptosportedestino " +
                " WHERE cpd_idtemp = @cpd_idtemp");
            // Removes every destination row whose idtemp matches.
            delete.Parameters.AddWithValue("@cpd_idtemp", idtemp);
            return ClassC.EjecutarComandoSpeculum(delete);
        }
        // Siguiente idtemp
        public int LeerSiguienteIdTempDestino()
        {
            //Etiqueta de código SQL
            string sel = "SELECT ";
            // The same MAX+1 pattern as for origins: an empty table gives 1, and stored ids 1, 2
            // and 5 give 6.
            sel += " ISNULL(MAX(cpd_idtemp), 0) + 1 ";
            sel += " FROM conceptosportedestino ";
            return ClassC.LeerIntSpeculum(sel);
        }
        // Total de distancia recorrida
        public decimal LeerTotalDistanciaRecorrida()
        {
            //Etiqueta de código SQL
            string sel = "SELECT ";
            // Adds up the distances of every destination row in the table, with no idtemp filter;
            // for example, rows of 120.5 and 80 give 200.5.
            sel += " SUM(cpd_distancia) AS cpd_distancia ";
            sel += " FROM conceptosportedestino ";
            // Unlike the next-id queries, SUM is not wrapped in ISNULL, so an empty table yields a
            // SQL NULL, and what comes back then depends on LeerDecimalSpeculum.
            return ClassC.LeerDecimalSpeculum(sel);
        }

        public DataTable LeerConceptosPorteDestino()
        {
            // No ORDER BY here, unlike the origin list, so the order of the destination rows is
            // whatever SQL Server returns.
            string sel = "SELECT * FROM conceptosportedestino";
            return ClassC.LeerTablaSpeculum(sel);
        }

        public DataTable LeerConceptosPorteDestino(int idtemp)
        {
            string sel = "SELECT * ";
            sel += "FROM conceptosportedestino ";
            sel += "WHERE cpd_idtemp = " + idtemp.ToString();
            // Returns the rows of one destination idtemp, with the id joined as digits.
            return ClassC.LeerTablaSpeculum(sel);
        }

        // CartaPorteCteMercancias
        public bool InsertConceptosPorteMercancia(int idmercancia, int idarticulo, decimal cantidad, decimal pesobruto, decimal pesobrutoxcantidad, string clavesat)
        {
            // Adds one goods line. pesobrutoxcantidad is stored as passed and is not computed
            // here; LeerPesoBrutoTotal sums this stored column.
            SqlCommand insert = new SqlCommand(
                "INSERT conceptosportemercancia " +
                        "(cpm_idmercancia, " +
                        "cpm_idarticulo, " +
                        "cpm_cantidad, " +
                        "cpm_pesobruto, " +
                        "cpm_pesobrutoxcantidad, " +
                        "cpm_clavesat)" +
                        "VALUES " +
                        "(@cpm_idmercancia, " +
                        "@cpm_idarticulo, " +
                        "@cpm_cantidad, " +
                        "@cpm_pesobruto, " +
                        "@cpm_pesobrutoxcantidad, " +
                        "@cpm_clavesat)");
            insert.Parameters.AddWithValue("@cpm_idmercancia", idmercancia);
            insert.Parameters.AddWithValue("@cpm_idarticulo", idarticulo);
            insert.Parameters.AddWithValue("@cpm_cantidad", cantidad);
            insert.Parameters.AddWithValue("@cpm_pesobruto", pesobruto);
            insert.Parameters.AddWithValue("@cpm_pesobrutoxcantidad", pesobrutoxcantidad);
            insert.Parameters.AddWithValue("@cpm_clavesat", clavesat);
            return ClassC.EjecutarComandoSpeculum(insert);
        }
        // Actualizar
        public bool UpdateConceptosPorteMercancia(int idmercancia, decimal cantidad, decimal pesobruto, decimal pesobrutoxcantidad)
        {
            // Rewrites the quantity, the unit weight and the stored product weight of one goods
            // line; the article and the SAT key are left unchanged.
            SqlCommand update = new SqlCommand(
                "UPDATE conceptosportemercancia SET " +
                "cpm_cantidad = @cpm_cantidad, " +
                "cpm_pesobruto = @cpm_pesobruto, " +
                "cpm_pesobrutoxcantidad = @cpm_pesobrutoxcantidad " +
                "WHERE cpm_idmercancia = @cpm_idmercancia");
            // The caller has to supply a pesobrutoxcantidad that matches the new quantity and
            // weight, because the statement stores the three values independently.
            update.Parameters.AddWithValue("@cpm_idmercancia", idmercancia);
            update.Parameters.AddWithValue("@cpm_cantidad", cantidad);
            update.Parameters.AddWithValue("@cpm_pesobruto", pesobruto);
            update.Parameters.AddWithValue("@cpm_pesobrutoxcantidad", pesobrutoxcantidad);
            return ClassC.EjecutarComandoSpeculum(update);
        }
        // Borrar Todo
        public bool BorrarConceptosPorteMercancia()
        {
            // Etiqueta de código Sql
            SqlCommand delete = new SqlCommand(
                "DELETE FROM conceptosportemercancia");
            // Executes the unfiltered DELETE at once, while BorrarConceptosPorteMercanciastr only
            // returns the same statement as text.
            return ClassC.EjecutarComandoSpeculum(delete);
        }
        public string BorrarConceptosPorteMercanciastr()
        {
            // Returns the clearing text for the goods table, with a terminating semicolon so that
            // it can follow other statements in one batch.
            return "DELETE FROM conceptosportemercancia;" + Environment.NewLine;
        }
        // Borrar por id
        public bool BorrarConceptosPorteMercancia(int idmercancia)
        {
            // Etiqueta de código Sql
            SqlCommand delete = new SqlCommand(
                "DELETE FROM conceptosportemercancia " +
                " WHERE cpm_idmercancia = @cpm_idmercancia");
            // Removes the goods rows with this idmercancia. Rows in the transport table that carry
            // the same id are not touched here; BorrarConceptosPorteTransportaM handles those by
            // the same id.
            delete.Parameters.AddWithValue("@cpm_idmercancia", idmercancia);
            return ClassC.EjecutarComandoSpeculum(delete);
        }
        // Siguiente idmercancia
        public int LeerSiguienteIdMercancia()
        {
            //Etiqueta de código SQL
            string sel = "SELECT ";
            // The next goods id is the highest stored idmercancia plus 1, or 1 when the table is
            // empty.
            sel += " ISNULL(MAX(cpm_idmercancia), 0) + 1 ";
            sel += " FROM conceptosportemercancia ";
            return ClassC.LeerIntSpeculum(sel);
        }
        // Número de Mercancias
        public int LeerNumeroMercancias()
        {
            //Etiqueta de código SQL
            string sel = "SELECT ";
            // COUNT never returns NULL, so ISNULL has no effect, and an empty table gives 0. COUNT
            // of a column skips NULLs, so rows without a cpm_clavesat are not counted.
            sel += " ISNULL(COUNT(cpm_clavesat), 0) AS cpm_numeromercancias ";
            sel += " FROM conceptosportemercancia ";
            return ClassC.LeerIntSpeculum(sel);
        }
        // Peso Bruto
        public decimal LeerPesoBrutoTotal()
        {
            //Etiqueta de código SQL
            string sel = "SELECT ";
            // Adds the stored weight-by-quantity values of all goods rows; for example, lines
            // stored as 25 and 40.5 give 65.5. With no rows, SUM yields NULL, since there is no
            // ISNULL here.
            sel += " SUM(cpm_pesobrutoxcantidad) AS cpm_pesobrutoxcantidad ";
            sel += " FROM conceptosportemercancia ";
            return ClassC.LeerDecimalSpeculum(sel);
        }
        // LeerConceptosPorteMercancia
        public DataTable LeerConceptosPorteMercancia()
        {
            // Reads every goods row with no filter and no defined order.
            string sel = "SELECT * FROM conceptosportemercancia";
            return ClassC.LeerTablaSpeculum(sel);
        }

        public DataTable LeerConceptosPorteMercancia(int idmercancia)
        {
            string sel = "SELECT * ";
            sel += "FROM conceptosportemercancia ";
            // Filters on idmercancia, the key that the update and the delete by id also use.
            sel += "WHERE cpm_idmercancia = " + idmercancia.ToString();
            return ClassC.LeerTablaSpeculum(sel);
        }

        // CartaPorteCteTransportaProd
        public bool InsertConceptosPorteTransporta(int idtemp, int idmercancia, int idorigen, int iddestino, decimal cantidad)
        {
            // Records what quantity of a goods id moves from one origin id to one destination id,
            // under its own idtemp.
            SqlCommand insert = new SqlCommand(
                "INSERT conceptosportetransporta " +
                        "(cpt_idtemp, " +
                        "cpt_idmercancia, " +
                        "cpt_idorigen, " +
                        "cpt_iddestino, " +
                        "cpt_cantidad)" +
                        "VALUES " +
                        "(@cpt_idtemp, " +
                        "@cpt_idmercancia, " +
                        "@cpt_idorigen, " +
                        "@cpt_iddestino, " +
                        "@cpt_cantidad)");
            // The ids are stored as given; this method does not check that the goods, origin or
            // destination rows exist.
            insert.Parameters.AddWithValue("@cpt_idtemp", idtemp);
            insert.Parameters.AddWithValue("@cpt_idmercancia", idmercancia);
            insert.Parameters.AddWithValue("@cpt_idorigen", idorigen);
            insert.Parameters.AddWithValue("@cpt_iddestino", iddestino);
            insert.Parameters.AddWithValue("@cpt_cantidad", cantidad);
            return ClassC.EjecutarComandoSpeculum(insert);
        }

        // Borrar Todo
        public bool BorrarConceptosPorteTransporta()
        {
            // Etiqueta de código Sql
            SqlCommand delete = new SqlCommand(
                "DELETE FROM conceptosportetransporta");
            // Executes the unfiltered DELETE at once; the str twin below only returns the text.
            return ClassC.EjecutarComandoSpeculum(delete);
        }
        public string BorrarConceptosPorteTransportastr()
        {
            // Returns the clearing text for the transport table, ending in a newline for joining.
            return "DELETE FROM conceptosportetransporta;" + Environment.NewLine;
        }
        // Borrar por id
        public bool BorrarConceptosPorteTransporta(int idtemp)
        {
            // Etiqueta de código Sql
            SqlCommand delete = new SqlCommand(
                "DELETE FROM conceptosportetransporta " +
                " WHERE cpt_idtemp = @cpt_idtemp");
            // Deletes by the transport row's own idtemp.
            delete.Parameters.AddWithValue("@cpt_idtemp", idtemp);
            return ClassC.EjecutarComandoSpeculum(delete);
        }
        /// <summary>
        /// The M variant deletes by goods id instead, removing every transport row that refers to
        /// that goods line, whatever its idtemp.
        /// </summary>
        public bool BorrarConceptosPorteTransportaM(int idmercancia)
        {
            // Etiqueta de código Sql
            SqlCommand delete = new SqlCommand(
                "DELETE FROM conceptosportetransporta " +
                " WHERE cpt_idmercancia = @cpt_idmercancia");
            delete.Parameters.AddWithValue("@cpt_idmercancia", idmercancia);
            return ClassC.EjecutarComandoSpeculum(delete);
        }
        // Siguiente idtemp
        public int LeerSiguienteIdTempTransporta()
        {
            //Etiqueta de código SQL
            string sel = "SELECT ";
            // Same MAX+1 scheme on cpt_idtemp: an empty table gives 1.
            sel += " ISNULL(MAX(cpt_idtemp), 0) + 1 ";
            sel += " FROM conceptosportetransporta ";
            return ClassC.LeerIntSpeculum(sel);
        }

        public DataTable LeerConceptosPorteTransporta()
        {
            // Reads all transport rows with no filter.
            string sel = "SELECT * FROM conceptosportetransporta";
            return ClassC.LeerTablaSpeculum(sel);
        }

        public DataTable LeerConceptosPorteTransporta(int idtemp)
        {
            string sel = "SELECT * ";
            sel += "FROM conceptosportetransporta ";
            sel += "WHERE cpt_idtemp = " + idtemp.ToString();
            // Returns the transport rows of one idtemp, with the id joined as digits.
            return ClassC.LeerTablaSpeculum(sel);
        }

        // CartaPorteCteAutotransporte
        public bool InsertConceptosPorteVehiculos(int idvehiculo)
        {
            // Stores only a vehicle id; this table has no idtemp and no next-id reader, so rows
            // are keyed by the vehicle id the caller passes, and nothing here prevents adding the
            // same id twice.
            SqlCommand insert = new SqlCommand(
                "INSERT conceptosportevehiculos " +
                        "( " +
                        "cpv_idvehiculo " +
                        ")" +
                        "VALUES " +
                        "( " +
                        "@cpv_idvehiculo " +
                        ")");
            insert.Parameters.AddWithValue("@cpv_idvehiculo", idvehiculo);
            return ClassC.EjecutarComandoSpeculum(insert);
        }

        // Borrar Todo
        public bool BorrarConceptosPorteVehiculos()
        {
            // Executes an unfiltered DELETE that empties the vehicle table.
            SqlCommand delete = new SqlCommand(
                "DELETE FROM conceptosportevehiculos");
            return ClassC.EjecutarComandoSpeculum(delete);
        }
        public string BorrarConceptosPorteVehiculosstr()
        {
            // Returns the clearing text for the vehicle table, ending in a newline for joining.
            return "DELETE FROM conceptosportevehiculos;" + Environment.NewLine;
        }
        // Borrar por id
        public bool BorrarConceptosPorteVehiculos(int idvehiculo)
        {
            // Removes every row holding this vehicle id, including any duplicates.
            SqlCommand delete = new SqlCommand(
                "DELETE FROM conceptosportevehiculos " +
                " WHERE cpv_idvehiculo = @cpv_idvehiculo");
            delete.Parameters.AddWithValue("@cpv_idvehiculo", idvehiculo);
            return ClassC.EjecutarComandoSpeculum(delete);
        }

        public DataTable LeerConceptosPorteVehiculos()
        {
            // Reads all vehicle rows with no filter.
            string sel = "SELECT * FROM conceptosportevehiculos";
            return ClassC.LeerTablaSpeculum(sel);
        }

        public DataTable LeerConceptosPorteVehiculos(int idvehiculo)
        {
            string sel = "SELECT * ";
            sel += "FROM conceptosportevehiculos ";
            sel += "WHERE cpv_idvehiculo = " + idvehiculo.ToString();
            // Returns the rows for one vehicle id, with the id joined as digits.
            return ClassC.LeerTablaSpeculum(sel);
        }

        // CartaPorteCteSubRemolque
        public bool InsertConceptosPorteRemolques(int idtemp, int idremolque)
        {
            // Links a trailer id to an idtemp, which LeerSiguienteIdTempRemolques can supply.
            SqlCommand insert = new SqlCommand(
                "INSERT conceptosporteremolques " +
                        "( " +
                        "cpr_idtemp, " +
                        "cpr_idremolque " +
                        ")" +
                        "VALUES " +
                        "( " +
                        "@cpr_idtemp, " +
                        "@cpr_idremolque " +
                        ")");
            // Both values are ints and are stored as given, with no check that the trailer exists.
            insert.Parameters.AddWithValue("@cpr_idtemp", idtemp);
            insert.Parameters.AddWithValue("@cpr_idremolque", idremolque);
            return ClassC.EjecutarComandoSpeculum(insert);
        }

        // Borrar Todo
        public bool BorrarConceptosPorteRemolques()
        {
            // Executes an unfiltered DELETE that empties the trailer table.
            SqlCommand delete = new SqlCommand(
                "DELETE FROM conceptosporteremolques");
            return ClassC.EjecutarComandoSpeculum(delete);
        }
        public string BorrarConceptosPorteRemolquesstr()
        {
            // Returns the clearing text for the trailer table, ending in a newline for joining.
            return "DELETE FROM conceptosporteremolques;" + Environment.NewLine;
        }
        // Borrar por id
        public bool BorrarConceptosPorteRemolques(int idtemp)
        {
            SqlCommand delete = new SqlCommand(
                "DELETE FROM conceptosporteremolques " +
                " WHERE cpr_idtemp = @cpr_idtemp");
            // Deletes by idtemp, not by trailer id, so each row added by one insert call can be
            // removed on its own.
            delete.Parameters.AddWithValue("@cpr_idtemp", idtemp);
            return ClassC.EjecutarComandoSpeculum(delete);
        }
        // Siguiente idtemp
        public int LeerSiguienteIdTempRemolques()
        {
            //Etiqueta de código SQL
            string sel = "SELECT ";
            // The next trailer idtemp is the highest stored value plus 1, or 1 on an empty table.
            sel += " ISNULL(MAX(cpr_idtemp), 0) + 1 ";
            sel += " FROM conceptosporteremolques ";
            return ClassC.LeerIntSpeculum(sel);
        }

        public DataTable LeerConceptosPorteRemolques()
        {
            // Reads all trailer rows with no filter.
            string sel = "SELECT * FROM conceptosporteremolques";
            return ClassC.LeerTablaSpeculum(sel);
        }

        public DataTable LeerConceptosPorteRemolques(int idtemp)
        {
            string sel = "SELECT * ";
            sel += "FROM conceptosporteremolques ";
            sel += "WHERE cpr_idtemp = " + idtemp.ToString();
            // Returns the trailer rows of one idtemp, with the id joined as digits.
            return ClassC.LeerTablaSpeculum(sel);
        }

        // CartaPorteCteFiguraTransporte
        public bool InsertConceptosPorteFigura(int idfigura)
        {
            // Like the vehicle table, it holds only one id column, supplied by the caller, with no
            // next-id reader.
            SqlCommand insert = new SqlCommand(
                "INSERT conceptosportefigura " +
                        "( " +
                        "cpf_idfigura " +
                        ")" +
                        "VALUES " +
                        "( " +
                        "@cpf_idfigura " +
                        ")");
            // The single parameter name must match @cpf_idfigura in the text above.
            insert.Parameters.AddWithValue("@cpf_idfigura", idfigura);
            return ClassC.EjecutarComandoSpeculum(insert);
        }

        // Borrar Todo
        public bool BorrarConceptosPorteFigura()
        {
            // Executes an unfiltered DELETE that empties the figure table.
            SqlCommand delete = new SqlCommand(
                "DELETE FROM conceptosportefigura");
            return ClassC.EjecutarComandoSpeculum(delete);
        }
        public string BorrarConceptosPorteFigurastr()
        {
            // Returns the clearing text for the figure table, ending in a newline for joining.
            return "DELETE FROM conceptosportefigura;" + Environment.NewLine;
        }
        // Borrar por id
        public bool BorrarConceptosPorteFigura(int idfigura)
        {
            SqlCommand delete = new SqlCommand(
                "DELETE FROM conceptosportefigura " +
                " WHERE cpf_idfigura = @cpf_idfigura");
            // Removes every row holding this figure id.
            delete.Parameters.AddWithValue("@cpf_idfigura", idfigura);
            return ClassC.EjecutarComandoSpeculum(delete);
        }

        public DataTable LeerConceptosPorteFigura()
        {
            // Reads all figure rows with no filter.
            string sel = "SELECT * FROM conceptosportefigura";
            return ClassC.LeerTablaSpeculum(sel);
        }

        public DataTable LeerConceptosPorteFigura(int idfigura)
        {
            string sel = "SELECT * ";
            sel += "FROM conceptosportefigura ";
            sel += "WHERE cpf_idfigura = " + idfigura.ToString();
            // Returns the rows for one figure id, with the id joined as digits.
            return ClassC.LeerTablaSpeculum(sel);
        }

        // CartaPorteCteDocuAduanera
        public bool InsertConceptosPorteDocuAduana(int idtemp, int idmercancia, int idpedimento)
        {
            // Ties a customs document id to a goods id under an idtemp; idmercancia has the same
            // meaning as in the goods and transport tables.
            SqlCommand insert = new SqlCommand(
                "INSERT conceptosportedocuaduanera " +
                        "( " +
                        "cpp_idtemp, " +
                        "cpp_idmercancia, " +
                        "cpp_idpedimento " +
                        ")" +
                        "VALUES " +
                        "( " +
                        "@cpp_idtemp, " +
                        "@cpp_idmercancia, " +
                        "@cpp_idpedimento " +
                        ")");
            insert.Parameters.AddWithValue("@cpp_idtemp", idtemp);
            insert.Parameters.AddWithValue("@cpp_idmercancia", idmercancia);
            insert.Parameters.AddWithValue("@cpp_idpedimento", idpedimento);
            // Returns ClassC's flag for the insert; the three ints are stored without checks.
            return ClassC.EjecutarComandoSpeculum(insert);
        }

        // Borrar Todo
        public bool BorrarConceptosPorteDocuAduana()
        {
            SqlCommand delete = new SqlCommand(
                "DELETE FROM conceptosportedocuaduanera");
            // Executes an unfiltered DELETE that empties the customs-document table at once,
            // instead of returning text for a batch.
            return ClassC.EjecutarComandoSpeculum(delete);
        }
        #endregion
    }
}
