/*
 * Builds SQL text for cloud database tables of articles, their extra codes, promotions and a stock
 * movement log (articuloscardex), in two parallel classes. claseArticulosaNube writes SQL Server
 * syntax and reads through ClassCon.LeerTablaNube; claseArticulosaNubeMy writes MySQL syntax and
 * reads through ClassCon.LeerTablaNubeMy. The read methods run their query at once and return the
 * DataTable. InsertKardex and SiguienteIdTempKardex only return script text, which the caller must
 * run itself. The variable that SiguienteIdTempKardex fills can then be passed as idtemp to
 * InsertKardex in the same batch.
 */
using System;

using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    /// <summary>
    /// SQL Server variant: TOP limits row counts, ISNULL handles an empty MAX, and a T-SQL DECLARE
    /// creates the id variable.
    /// </summary>
    class claseArticulosaNube : Object
    {
        /// <summary>
        /// Each instance creates its own claseConexion, and every read in this class runs through
        /// it.
        /// </summary>
        private claseConexion ClassCon = new claseConexion();
        public claseArticulosaNube()
        {

        }

        /// <summary>
        /// Returns every articuloscodigos row whose artc_idarticulo equals the given id. An article
        /// with no extra codes gives an empty table. The int is written straight into the WHERE
        /// clause, so no quoting is needed.
        /// </summary>
        public DataTable LeerArticulosCodigoExtra(int idarticulo)
        {
            string strsql = "SELECT * ";
            strsql = strsql + "FROM articuloscodigos ";
            strsql = strsql + "WHERE artc_idarticulo = " + idarticulo.ToString();
            return ClassCon.LeerTablaNube(strsql);
        }

        /// <summary>
        /// Returns, without running it, one INSERT statement with 59 columns for articuloscardex.
        /// Each argument fills the placeholder whose index matches its position, so adding a column
        /// means adding a column name, a placeholder and an argument at the same index.
        /// </summary>
        public string InsertKardex(string idtemp, DateTime fecha, int idmovimiento, string movimiento, int idsucursal, string sucursal,
            int idterminal, string terminal, int idusuario, string usuario, int idcliente, string cliente, int idticket, string ticket, int idticketcancel,
            string ticketcancel, int idfactura, string factura, int idnotacredito, string notacredito, int idcotizacion, int idcompra, int idinventario, int idtraspasoentrada,
            int idtraspasosalida, int idarticulo, string articulo, string codigo, string codigoalterno, string umc, string contenido, string umv, string clavesat, string costo,
            string margen, string precio, string moneda, string marca, string cla1, string cla2, string existenciaanterior, string existenciaajuste, string existenciafinal,
            string existenciaanterior2, string existenciaajuste2, string existenciafinal2, string compraumc, string compracontenido, string compraumv, string compramoneda,
            string compracosto, string compracostoant, string ventaprecio, string ventaprecioant, int idescala, string escala, string escalaprecio, string observaciones, int enviado)
        {
            // The column list and the placeholder list below must stay in the same order and have
            // the same count (0 to 58). A shift makes values land in the wrong columns, or makes
            // string.Format throw a FormatException when an index has no argument.
            string strsql = "INSERT articuloscardex ";
            strsql = strsql + "(artc_idtemp, ";
            strsql = strsql + "artc_fecha, ";
            strsql = strsql + "artc_idmovimiento, ";
            strsql = strsql + "artc_movimiento, ";
            strsql = strsql + "artc_idsucursal, ";
            strsql = strsql + "artc_sucursal, ";
            strsql = strsql + "artc_idterminal, ";
            strsql = strsql + "artc_terminal, ";
            strsql = strsql + "artc_idusuario, ";
            strsql = strsql + "artc_usuario, ";
            strsql = strsql + "artc_idcliente, ";
            strsql = strsql + "artc_cliente, ";
            strsql = strsql + "artc_idticket, ";
            strsql = strsql + "artc_ticket, ";
            strsql = strsql + "artc_idticketcancel, ";
            strsql = strsql + "artc_ticketcancel, ";
            strsql = strsql + "artc_idfactura, ";
            strsql = strsql + "artc_factura, ";
            strsql = strsql + "artc_idnotacredito, ";
            strsql = strsql + "artc_notacredito, ";
            strsql = strsql + "artc_idcotizacion, ";
            strsql = strsql + "artc_idcompra, ";
            strsql = strsql + "artc_idinventario, ";
            strsql = strsql + "artc_idtraspasoentrada, ";
            strsql = strsql + "artc_idtraspasosalida, ";
            strsql = strsql + "artc_idarticulo, ";
            strsql = strsql + "artc_articulo, ";
            strsql = strsql + "artc_codigo, ";
            strsql = strsql + "artc_codigoalterno, ";
            strsql = strsql + "artc_umc, ";
            strsql = strsql + "artc_contenido, ";
            strsql = strsql + "artc_umv, ";
            strsql = strsql + "artc_clavesat, ";
            strsql = strsql + "artc_costo, ";
            strsql = strsql + "artc_margen, ";
            strsql = strsql + "artc_precio, ";
            strsql = strsql + "artc_moneda, ";
            strsql = strsql + "artc_marca, ";
            strsql = strsql + "artc_cla1, ";
            strsql = strsql + "artc_cla2, ";
            strsql = strsql + "artc_existenciaanterior, ";
            strsql = strsql + "artc_existenciaajuste, ";
            strsql = strsql + "artc_existenciafinal, ";
            strsql = strsql + "artc_existenciaanterior2, ";
            strsql = strsql + "artc_existenciaajuste2, ";
            strsql = strsql + "artc_existenciafinal2, ";
            strsql = strsql + "artc_compraumc, ";
            strsql = strsql + "artc_compracontenido, ";
            strsql = strsql + "artc_compraumv, ";
            strsql = strsql + "artc_compramoneda, ";
            strsql = strsql + "artc_compracosto, ";
            strsql = strsql + "artc_compracostoant, ";
            strsql = strsql + "artc_ventaprecio, ";
            strsql = strsql + "artc_ventaprecioant, ";
            strsql = strsql + "artc_idescala, ";
            strsql = strsql + "artc_escala, ";
            strsql = strsql + "artc_escalaprecio, ";
            strsql = strsql + "artc_observaciones, ";
            strsql = strsql + "artc_enviado) ";
            strsql = strsql + "VALUES ";
            strsql = strsql + "( ";
            // {0} is idtemp, written without quotes, so it may hold digits or a variable name such
            // as the one declared by SiguienteIdTempKardex. Either way it goes into the SQL
            // exactly as given.
            strsql = strsql + "{0}, ";
            // The date is formatted below as yyyy-MM-dd HH:mm:ss, so milliseconds are dropped. For
            // example, 5 March at 14:07:09.250 becomes '…-03-05 14:07:09'.
            strsql = strsql + "'{1}', ";
            strsql = strsql + "{2}, ";
            strsql = strsql + "'{3}', ";
            strsql = strsql + "{4}, ";
            strsql = strsql + "'{5}', ";
            strsql = strsql + "{6}, ";
            strsql = strsql + "'{7}', ";
            strsql = strsql + "{8}, ";
            strsql = strsql + "'{9}', ";
            strsql = strsql + "{10}, ";
            strsql = strsql + "'{11}', ";
            strsql = strsql + "{12}, ";
            strsql = strsql + "'{13}', ";
            strsql = strsql + "{14}, ";
            strsql = strsql + "'{15}', ";
            strsql = strsql + "{16}, ";
            strsql = strsql + "'{17}', ";
            strsql = strsql + "{18}, ";
            strsql = strsql + "'{19}', ";
            strsql = strsql + "{20}, ";
            strsql = strsql + "{21}, ";
            strsql = strsql + "{22}, ";
            strsql = strsql + "{23}, ";
            strsql = strsql + "{24}, ";
            strsql = strsql + "{25}, ";
            // Text fields from {26} to {39} are quoted. Costs, margin and price come in as strings
            // and are stored as quoted text rather than as bare numbers.
            strsql = strsql + "'{26}', ";
            strsql = strsql + "'{27}', ";
            strsql = strsql + "'{28}', ";
            strsql = strsql + "'{29}', ";
            strsql = strsql + "'{30}', ";
            strsql = strsql + "'{31}', ";
            strsql = strsql + "'{32}', ";
            strsql = strsql + "'{33}', ";
            strsql = strsql + "'{34}', ";
            strsql = strsql + "'{35}', ";
            strsql = strsql + "'{36}', ";
            strsql = strsql + "'{37}', ";
            strsql = strsql + "'{38}', ";
            strsql = strsql + "'{39}', ";
            // {40} to {45} are the six stock strings. They are not quoted and do not pass through
            // Literal, so they must already be valid numeric SQL text, such as 12.5. An empty
            // string leaves an empty slot in the VALUES list.
            strsql = strsql + "{40}, ";
            strsql = strsql + "{41}, ";
            strsql = strsql + "{42}, ";
            strsql = strsql + "{43}, ";
            strsql = strsql + "{44}, ";
            strsql = strsql + "{45}, ";
            strsql = strsql + "'{46}', ";
            strsql = strsql + "'{47}', ";
            strsql = strsql + "'{48}', ";
            strsql = strsql + "'{49}', ";
            strsql = strsql + "'{50}', ";
            strsql = strsql + "'{51}', ";
            strsql = strsql + "'{52}', ";
            strsql = strsql + "'{53}', ";
            strsql = strsql + "{54}, ";
            strsql = strsql + "'{55}', ";
            strsql = strsql + "'{56}', ";
            strsql = strsql + "'{57}', ";
            // enviado is the last column and has no trailing comma. The closing parenthesis and
            // the semicolon follow, so the result can be joined after other statements in one
            // script.
            strsql = strsql + "{58} ";
            strsql = strsql + "); ";
            // Each quoted string argument passes through Literal first. A null argument is
            // formatted by string.Format as nothing, so its column gets '' and not SQL NULL. Ints
            // are written as bare digits.
            strsql = string.Format(strsql, idtemp, fecha.ToString("yyyy-MM-dd HH:mm:ss"), idmovimiento, Literal(movimiento), idsucursal, Literal(sucursal),
            idterminal, Literal(terminal), idusuario, Literal(usuario), idcliente, Literal(cliente), idticket, Literal(ticket), idticketcancel,
            Literal(ticketcancel), idfactura, Literal(factura), idnotacredito, Literal(notacredito), idcotizacion, idcompra, idinventario, idtraspasoentrada,
            idtraspasosalida, idarticulo, Literal(articulo), Literal(codigo), Literal(codigoalterno), Literal(umc), Literal(contenido), Literal(umv), Literal(clavesat), Literal(costo),
            Literal(margen), Literal(precio), Literal(moneda), Literal(marca), Literal(cla1), Literal(cla2), existenciaanterior, existenciaajuste, existenciafinal,
            existenciaanterior2, existenciaajuste2, existenciafinal2, Literal(compraumc), Literal(compracontenido), Literal(compraumv), Literal(compramoneda),
            Literal(compracosto), Literal(compracostoant), Literal(ventaprecio), Literal(ventaprecioant), idescala, Literal(escala), Literal(escalaprecio), Literal(observaciones), enviado);
            // Nothing is executed here. The caller decides which connection and batch run this
            // text.
            return strsql;
        }

        /// <summary>
        /// Doubles each single quote so that a value placed inside '…' cannot close the literal
        /// early. For example, O'Brien becomes O''Brien.
        /// </summary>
        private static string Literal(string valor)
        {
            // Null passes through unchanged, and string.Format later renders it as an empty
            // string.
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Returns a T-SQL fragment that declares the given variable as BIGINT and sets it to the
        /// next artc_idtemp. The variable name must include its @ prefix, because it is written
        /// into the SQL as given.
        /// </summary>
        public string SiguienteIdTempKardex(string variable)
        {
            // The DECLARE only exists within the batch that runs it. The INSERT that uses the
            // variable must therefore run in the same batch, after this text.
            string strsql = "DECLARE " + variable + " BIGINT; " + System.Environment.NewLine;
            strsql = strsql + "SET " + variable + " = ";
            strsql = strsql + " (";
            strsql = strsql + "SELECT ";
            // MAX plus one gives the next id. For example, with a highest artc_idtemp of 41 the
            // variable becomes 42. On an empty table MAX is NULL, ISNULL turns it into 0, and the
            // result is 1.
            strsql = strsql + "ISNULL(MAX(artc_idtemp),0) + 1 AS artc_idtemp ";
            strsql = strsql + "FROM articuloscardex ";
            strsql = strsql + ");" + System.Environment.NewLine;
            return strsql;
        }

        /// <summary>
        /// Returns every promotion whose artp_consecutivo is above the given value, in ascending
        /// order. Unlike LeerModoProtegido, it has no row limit.
        /// </summary>
        public DataTable LeerModoProtegidoPromocion(string consecutivo)
        {
            string strsql = "SELECT * ";
            strsql = strsql + "FROM articulospromociones ";
            // consecutivo is joined as raw text, so it must be a number the database can compare.
            // Passing the highest value already read returns only the newer rows.
            strsql = strsql + "WHERE artp_consecutivo > " + consecutivo;
            strsql = strsql + " ORDER BY artp_consecutivo ASC ";
            return ClassCon.LeerTablaNube(strsql);
        }

        /// <summary>
        /// Returns every schedule row of one promotion. A promotion without schedules gives an
        /// empty table.
        /// </summary>
        public DataTable LeerPromocionHorarioTodas(int idpromocion)
        {
            string strsql = "SELECT * ";
            strsql = strsql + "FROM articulospromocioneshorarios ";
            strsql = strsql + "WHERE artph_idpromocion = " + idpromocion.ToString();
            return ClassCon.LeerTablaNube(strsql);
        }

        /// <summary>
        /// Returns every detail row that belongs to one promotion, looked up by artpd_idpromocion.
        /// </summary>
        public DataTable LeerPromocionDetalle(int idpromocion)
        {
            string strsql = "SELECT * ";
            strsql = strsql + "FROM articulospromocionesdetalle ";
            strsql = strsql + "WHERE artpd_idpromocion = " + idpromocion.ToString();
            return ClassCon.LeerTablaNube(strsql);
        }

        /// <summary>
        /// Reads articles in batches: at most 100 rows with art_consecutivo above the given value,
        /// lowest first. To read the next batch, pass the largest art_consecutivo from the previous
        /// one. For example, passing 250 returns the rows after 250, up to 100 of them.
        /// </summary>
        public DataTable LeerModoProtegido(string consecutivo)
        {
            string strsql = "SELECT ";
            // TOP 100 together with the ascending ORDER BY keeps each batch to the 100 lowest
            // consecutivos past the given point, so no row is skipped between calls.
            strsql = strsql + "TOP 100 ";
            strsql = strsql + "* ";
            strsql = strsql + "FROM articulos ";
            strsql = strsql + "WHERE art_consecutivo > " + consecutivo;
            strsql = strsql + " ORDER BY art_consecutivo ASC ";
            return ClassCon.LeerTablaNube(strsql);
        }
    }

    /// <summary>
    /// MySQL counterpart of the class above. Its methods take the same arguments and build the same
    /// statements. They differ in IFNULL, LIMIT, a SET on a user variable with no DECLARE, and
    /// backslash escaping in Literal. They read through LeerTablaNubeMy.
    /// </summary>
    class claseArticulosaNubeMy : Object
    {
        /// <summary>
        /// Its own claseConexion instance. Every read here goes through LeerTablaNubeMy instead of
        /// LeerTablaNube.
        /// </summary>
        private claseConexion ClassCon = new claseConexion();
        public claseArticulosaNubeMy()
        {

        }

        /// <summary>
        /// Same query as the SQL Server version: it returns all articuloscodigos rows for one
        /// article id.
        /// </summary>
        public DataTable LeerArticulosCodigoExtra(int idarticulo)
        {
            string strsql = "SELECT * ";
            strsql = strsql + "FROM articuloscodigos ";
            strsql = strsql + "WHERE artc_idarticulo = " + idarticulo.ToString();
            return ClassCon.LeerTablaNubeMy(strsql);
        }

        /// <summary>
        /// Builds the same 59-column INSERT text as the SQL Server variant, with the same
        /// placeholder order. Only the escaping in Literal differs, so a change to the column list
        /// must be made in both classes.
        /// </summary>
        public string InsertKardex(string idtemp, DateTime fecha, int idmovimiento, string movimiento, int idsucursal, string sucursal,
            int idterminal, string terminal, int idusuario, string usuario, int idcliente, string cliente, int idticket, string ticket, int idticketcancel,
            string ticketcancel, int idfactura, string factura, int idnotacredito, string notacredito, int idcotizacion, int idcompra, int idinventario, int idtraspasoentrada,
            int idtraspasosalida, int idarticulo, string articulo, string codigo, string codigoalterno, string umc, string contenido, string umv, string clavesat, string costo,
            string margen, string precio, string moneda, string marca, string cla1, string cla2, string existenciaanterior, string existenciaajuste, string existenciafinal,
            string existenciaanterior2, string existenciaajuste2, string existenciafinal2, string compraumc, string compracontenido, string compraumv, string compramoneda,
            string compracosto, string compracostoant, string ventaprecio, string ventaprecioant, int idescala, string escala, string escalaprecio, string observaciones, int enviado)
        {
            string strsql = "INSERT articuloscardex ";
            strsql = strsql + "(artc_idtemp, ";
            strsql = strsql + "artc_fecha, ";
            strsql = strsql + "artc_idmovimiento, ";
            strsql = strsql + "artc_movimiento, ";
            strsql = strsql + "artc_idsucursal, ";
            strsql = strsql + "artc_sucursal, ";
            strsql = strsql + "artc_idterminal, ";
            strsql = strsql + "artc_terminal, ";
            strsql = strsql + "artc_idusuario, ";
            strsql = strsql + "artc_usuario, ";
            strsql = strsql + "artc_idcliente, ";
            strsql = strsql + "artc_cliente, ";
            strsql = strsql + "artc_idticket, ";
            strsql = strsql + "artc_ticket, ";
            strsql = strsql + "artc_idticketcancel, ";
            strsql = strsql + "artc_ticketcancel, ";
            strsql = strsql + "artc_idfactura, ";
            strsql = strsql + "artc_factura, ";
            strsql = strsql + "artc_idnotacredito, ";
            strsql = strsql + "artc_notacredito, ";
            strsql = strsql + "artc_idcotizacion, ";
            strsql = strsql + "artc_idcompra, ";
            strsql = strsql + "artc_idinventario, ";
            strsql = strsql + "artc_idtraspasoentrada, ";
            strsql = strsql + "artc_idtraspasosalida, ";
            strsql = strsql + "artc_idarticulo, ";
            strsql = strsql + "artc_articulo, ";
            strsql = strsql + "artc_codigo, ";
            strsql = strsql + "artc_codigoalterno, ";
            strsql = strsql + "artc_umc, ";
            strsql = strsql + "artc_contenido, ";
            strsql = strsql + "artc_umv, ";
            strsql = strsql + "artc_clavesat, ";
            strsql = strsql + "artc_costo, ";
            strsql = strsql + "artc_margen, ";
            strsql = strsql + "artc_precio, ";
            strsql = strsql + "artc_moneda, ";
            strsql = strsql + "artc_marca, ";
            strsql = strsql + "artc_cla1, ";
            strsql = strsql + "artc_cla2, ";
            strsql = strsql + "artc_existenciaanterior, ";
            strsql = strsql + "artc_existenciaajuste, ";
            strsql = strsql + "artc_existenciafinal, ";
            strsql = strsql + "artc_existenciaanterior2, ";
            strsql = strsql + "artc_existenciaajuste2, ";
            strsql = strsql + "artc_existenciafinal2, ";
            strsql = strsql + "artc_compraumc, ";
            strsql = strsql + "artc_compracontenido, ";
            strsql = strsql + "artc_compraumv, ";
            strsql = strsql + "artc_compramoneda, ";
            strsql = strsql + "artc_compracosto, ";
            strsql = strsql + "artc_compracostoant, ";
            strsql = strsql + "artc_ventaprecio, ";
            strsql = strsql + "artc_ventaprecioant, ";
            strsql = strsql + "artc_idescala, ";
            strsql = strsql + "artc_escala, ";
            strsql = strsql + "artc_escalaprecio, ";
            strsql = strsql + "artc_observaciones, ";
            strsql = strsql + "artc_enviado) ";
            strsql = strsql + "VALUES ";
            strsql = strsql + "( ";
            strsql = strsql + "{0}, ";
            strsql = strsql + "'{1}', ";
            strsql = strsql + "{2}, ";
            strsql = strsql + "'{3}', ";
            strsql = strsql + "{4}, ";
            strsql = strsql + "'{5}', ";
            strsql = strsql + "{6}, ";
            strsql = strsql + "'{7}', ";
            strsql = strsql + "{8}, ";
            strsql = strsql + "'{9}', ";
            strsql = strsql + "{10}, ";
            strsql = strsql + "'{11}', ";
            strsql = strsql + "{12}, ";
            strsql = strsql + "'{13}', ";
            strsql = strsql + "{14}, ";
            strsql = strsql + "'{15}', ";
            strsql = strsql + "{16}, ";
            strsql = strsql + "'{17}', ";
            strsql = strsql + "{18}, ";
            strsql = strsql + "'{19}', ";
            strsql = strsql + "{20}, ";
            strsql = strsql + "{21}, ";
            strsql = strsql + "{22}, ";
            strsql = strsql + "{23}, ";
            strsql = strsql + "{24}, ";
            strsql = strsql + "{25}, ";
            strsql = strsql + "'{26}', ";
            strsql = strsql + "'{27}', ";
            strsql = strsql + "'{28}', ";
            strsql = strsql + "'{29}', ";
            strsql = strsql + "'{30}', ";
            strsql = strsql + "'{31}', ";
            strsql = strsql + "'{32}', ";
            strsql = strsql + "'{33}', ";
            strsql = strsql + "'{34}', ";
            strsql = strsql + "'{35}', ";
            strsql = strsql + "'{36}', ";
            strsql = strsql + "'{37}', ";
            strsql = strsql + "'{38}', ";
            strsql = strsql + "'{39}', ";
            strsql = strsql + "{40}, ";
            strsql = strsql + "{41}, ";
            strsql = strsql + "{42}, ";
            strsql = strsql + "{43}, ";
            strsql = strsql + "{44}, ";
            strsql = strsql + "{45}, ";
            strsql = strsql + "'{46}', ";
            strsql = strsql + "'{47}', ";
            strsql = strsql + "'{48}', ";
            strsql = strsql + "'{49}', ";
            strsql = strsql + "'{50}', ";
            strsql = strsql + "'{51}', ";
            strsql = strsql + "'{52}', ";
            strsql = strsql + "'{53}', ";
            strsql = strsql + "{54}, ";
            strsql = strsql + "'{55}', ";
            strsql = strsql + "'{56}', ";
            strsql = strsql + "'{57}', ";
            strsql = strsql + "{58} ";
            strsql = strsql + "); ";
            // Null strings still become '' here, because string.Format renders null as empty. The
            // unquoted stock strings and idtemp are written exactly as given.
            strsql = string.Format(strsql, idtemp, fecha.ToString("yyyy-MM-dd HH:mm:ss"), idmovimiento, Literal(movimiento), idsucursal, Literal(sucursal),
            idterminal, Literal(terminal), idusuario, Literal(usuario), idcliente, Literal(cliente), idticket, Literal(ticket), idticketcancel,
            Literal(ticketcancel), idfactura, Literal(factura), idnotacredito, Literal(notacredito), idcotizacion, idcompra, idinventario, idtraspasoentrada,
            idtraspasosalida, idarticulo, Literal(articulo), Literal(codigo), Literal(codigoalterno), Literal(umc), Literal(contenido), Literal(umv), Literal(clavesat), Literal(costo),
            Literal(margen), Literal(precio), Literal(moneda), Literal(marca), Literal(cla1), Literal(cla2), existenciaanterior, existenciaajuste, existenciafinal,
            existenciaanterior2, existenciaajuste2, existenciafinal2, Literal(compraumc), Literal(compracontenido), Literal(compraumv), Literal(compramoneda),
            Literal(compracosto), Literal(compracostoant), Literal(ventaprecio), Literal(ventaprecioant), idescala, Literal(escala), Literal(escalaprecio), Literal(observaciones), enviado);
            return strsql;
        }

        /// <summary>
        /// MySQL, in its default mode, treats a backslash inside a string literal as an escape
        /// character. Doubling it keeps the text unchanged when stored.
        /// </summary>
        private static string Literal(string valor)
        {
            // Backslashes are doubled before quotes. Doing it in the other order would not change
            // the quote doubling, but each original backslash must become exactly two. For
            // example, a\'b becomes a\\''b.
            return valor == null ? null : valor.Replace("\\", "\\\\").Replace("'", "''");
        }

        public string SiguienteIdTempKardex(string variable)
        {
            // The SET must run on the same connection as the INSERT that reads the variable.
            // Otherwise that INSERT sees the variable as NULL.
            string strsql = "SET " + variable + " = ";
            strsql = strsql + "(";
            strsql = strsql + "SELECT ";
            // IFNULL turns the NULL of an empty table into 0, so the first id is 1. Otherwise the
            // result is the highest existing id plus one.
            strsql = strsql + "IFNULL(MAX(artc_idtemp),0) + 1 AS artc_idtemp ";
            strsql = strsql + "FROM articuloscardex ";
            strsql = strsql + ");" + System.Environment.NewLine;
            return strsql;
        }

        /// <summary>
        /// Returns all promotions after the given consecutivo in ascending order, with no LIMIT. It
        /// matches the SQL Server variant.
        /// </summary>
        public DataTable LeerModoProtegidoPromocion(string consecutivo)
        {
            string strsql = "SELECT * ";
            strsql = strsql + "FROM articulospromociones ";
            strsql = strsql + "WHERE artp_consecutivo > " + consecutivo;
            strsql = strsql + " ORDER BY artp_consecutivo ASC ";
            return ClassCon.LeerTablaNubeMy(strsql);
        }

        /// <summary>
        /// Returns every schedule row for one promotion id from articulospromocioneshorarios.
        /// </summary>
        public DataTable LeerPromocionHorarioTodas(int idpromocion)
        {
            string strsql = "SELECT * ";
            strsql = strsql + "FROM articulospromocioneshorarios ";
            strsql = strsql + "WHERE artph_idpromocion = " + idpromocion.ToString();
            return ClassCon.LeerTablaNubeMy(strsql);
        }

        /// <summary>
        /// Returns every articulospromocionesdetalle row linked to one promotion id.
        /// </summary>
        public DataTable LeerPromocionDetalle(int idpromocion)
        {
            string strsql = "SELECT * ";
            strsql = strsql + "FROM articulospromocionesdetalle ";
            strsql = strsql + "WHERE artpd_idpromocion = " + idpromocion.ToString();
            return ClassCon.LeerTablaNubeMy(strsql);
        }

        /// <summary>
        /// Batch read of articles past the given consecutivo, at most 100 rows per call. Pass the
        /// largest art_consecutivo from the previous batch to continue from there.
        /// </summary>
        public DataTable LeerModoProtegido(string consecutivo)
        {
            string strsql = "SELECT * ";
            strsql = strsql + "FROM articulos ";
            strsql = strsql + "WHERE art_consecutivo > " + consecutivo;
            strsql = strsql + " ORDER BY art_consecutivo ASC ";
            // MySQL puts LIMIT after ORDER BY where SQL Server uses TOP. The leading space keeps
            // it apart from ASC.
            strsql = strsql + " LIMIT 100";
            return ClassCon.LeerTablaNubeMy(strsql);
        }
    }
}
