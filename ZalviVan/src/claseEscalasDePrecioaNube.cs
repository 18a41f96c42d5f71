/*
 * Reads and writes the price-scale tables in the remote database through ClassConexion's Nube
 * methods, using the same column names as the zz-prefixed local tables. Reads build SELECT text,
 * while writes on the filter and article tables run parameterized SqlCommands at once and return
 * the executor's bool. The scale table and both filter tables carry a consecutivo counter.
 * SiguienteConsecutivo methods produce the next value, filter deletes set status 0 and stamp a
 * given consecutivo, and LeerModoProtegido methods return every row above a given consecutivo, so
 * a row stamped with a newer number is read again. Methods returning strings emit T-SQL fragments
 * that work when joined into one batch, where a variable must be declared before a SET uses it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;

namespace ZalviVan
{
    /// <summary>
    /// Holds no state beyond the connection helper, so each call stands alone.
    /// </summary>
    public class claseEscalasDePrecioaNube
    {
        // --------------------------------
        // INSTANCIAR CLASES
        // --------------------------------
        private claseConexion ClassConexion = new claseConexion();

        // --------------------------------
        /// <summary>
        /// ULTIMAESCALAINGRESADA
        /// </summary>
        /// <param name="consecutivo">string consecutivo</param>
        /// <returns></returns>
        public string UltimaEscalaIngresada(string consecutivo)
        {
            // Emits a declaration of the named T-SQL variable, such as @ult, and sets it to the
            // highest esc_id, so later statements of the same batch can refer to the newest
            // scale's id. Passing that name to ClonarEscArt is one such use.
            string Result = "DECLARE " + consecutivo + " BIGINT; " + Environment.NewLine;
            // Declaring the same name twice in one batch is an error in T-SQL, so this and
            // SiguienteConsecutivo need different variable names.
            Result += "SET " + consecutivo + " = (SELECT MAX(esc_id) FROM escalasdeprecio); " + Environment.NewLine;
            return Result;
        }

        // --------------------------------
        /// <summary>
        /// CONSECUTIVO PARA ESCALAS
        /// </summary>
        /// <param name="consecutivo">string consecutivo</param>
        /// <returns></returns>
        public string SiguienteConsecutivo(string consecutivo)
        {
            // Declares the variable and sets it to the next esc_consecutivo, so an empty table
            // gives 1. Unlike the Cla1Str and Cla2Str versions, which only SET, this one includes
            // the declaration.
            string Result = "DECLARE " + consecutivo + " BIGINT; " + Environment.NewLine;
            // On an empty table MAX(...) + 1 would be NULL. As in the Cla1Str and Cla2Str versions,
            // MAX is wrapped in ISNULL to avoid this.
            Result += "SET " + consecutivo + " = (SELECT ISNULL(MAX(esc_consecutivo), 0) + 1 FROM escalasdeprecio); " + Environment.NewLine;
            return Result;
        }

        // --------------------------------
        /// <summary>
        /// REQUIERE AUTORIZACION
        /// </summary>
        /// <param name="IdEscala">int id escala</param>
        /// <returns></returns>
        public bool RequiereAutorizacion(int IdEscala)
        {
            // Same check as the local class but on the remote escalasdeprecio table: Rows[0]
            // throws when the id has no row, and a nonzero esc_autorizacion gives true.
            string Consulta = "SELECT esc_autorizacion FROM escalasdeprecio WHERE esc_id = " + IdEscala.ToString();
            DataTable DtPreguntaAutorizacion = ClassConexion.LeerTablaNube(Consulta);
            return Convert.ToBoolean(DtPreguntaAutorizacion.Rows[0]["esc_autorizacion"]);
        }

        // ---------------------------------------------
        /// <summary>
        /// PARA SABER SI YA EXISTE UNA ESCALA
        /// </summary>
        /// <param name="NombreEscala">string nombre escala</param>
        /// <returns></returns>
        public bool ExisteEscala(string NombreEscala)
        {
            string Consulta = "SELECT ";
            Consulta += "esc_nombre ";
            Consulta += "FROM escalasdeprecio ";
            Consulta += "WHERE esc_status = 1 ";
            // Only active scales count, so a name held by a scale with status 0 can be reused. The
            // name is compared as a quoted literal after EscaparTexto doubles its quotes.
            Consulta += "AND esc_nombre = '" + EscaparTexto(NombreEscala) + "'";
            DataTable Dt = ClassConexion.LeerTablaNube(Consulta);
            // Convert.ToBoolean on the row count: 0 rows gives false, and one or more gives true.
            return System.Convert.ToBoolean(Dt.Rows.Count);
        }

        // ------------------------------------
        /// <summary>
        /// LEER ESCALAS
        /// </summary>
        /// <returns></returns>
        public DataTable LeerEscalas()
        {
            // Active scales only, by name; LeerEscalasTodas below drops the status filter.
            string Consulta = "SELECT * ";
            Consulta += "FROM escalasdeprecio ";
            Consulta += "WHERE esc_status = 1 ";
            Consulta += "ORDER BY esc_nombre ASC";
            DataTable Dt = ClassConexion.LeerTablaNube(Consulta);
            return Dt;
        }

        // --------------------------------
        /// <summary>
        /// LEER TODAS LAS ESCALAS
        /// </summary>
        /// <returns></returns>
        public DataTable LeerEscalasTodas()
        {
            // Includes scales of every status, still sorted by name.
            string Consulta = "SELECT * ";
            Consulta += "FROM escalasdeprecio ";
            Consulta += " ORDER BY esc_nombre ASC";
            DataTable Dt = ClassConexion.LeerTablaNube(Consulta);
            return Dt;
        }

        // ---------------------------------------------
        /// <summary>
        /// MODO PROTEGIDO ESCALA
        /// </summary>
        /// <param name="Consecutivo">string consecutivo</param>
        /// <returns></returns>
        public DataTable LeerModoProtegidoEscala(string Consecutivo)
        {
            string ConsultaComando = "SELECT * ";
            ConsultaComando += "FROM escalasdeprecio ";
            // Returns every scale row with a consecutivo above the given one. ValorEntero parses
            // the string first, so " 15" becomes 15, and text that is not a whole number in long
            // range throws before any query is sent.
            ConsultaComando = ConsultaComando + "WHERE esc_consecutivo > " + ValorEntero(Consecutivo);
            DataTable DtResultado = ClassConexion.LeerTablaNube(ConsultaComando);
            return DtResultado;
        }

        // -------------------------------------------
        /// <summary>
        /// INSERTAR ESCALASDEPRECIOCLA1
        /// </summary>
        /// <param name="IdEscala">id escala</param>
        /// <param name="IdFiltro">id filtro 1</param>
        /// <param name="MargenIdeal">margen ideal</param>
        /// <param name="statuss">estatus</param>
        /// <returns></returns>
        public bool InsertEscalaFiltro1(long consecutivo, int IdEscala, int IdFiltro, string MargenIdeal, int statuss)
        {
            // ------------------------------------
            // ASIGNAR NOMBRE AL PROCEDIMIENTO
            // A EJECUTAR
            // ------------------------------------
            SqlCommand SqlCommand = new SqlCommand("INSERT escalasdepreciocla1 " +
                                                   "(escf_consecutivo, " +
                                                   "escf_idescala, " +
                                                   "escf_idfiltro, " +
                                                   "escf_margenideal, " +
                                                   "escf_status) " +
                                                   "VALUES " +
                                                   "(@escf_consecutivo, " +
                                                   "@escf_idescala, " +
                                                   "@escf_idfiltro, " +
                                                   "@escf_margenideal, " +
                                                   "@escf_status)");

            // ------------------------------------
            // AGREGAR PARAMETROS
            // ------------------------------------
            SqlCommand.Parameters.AddWithValue("@escf_consecutivo", consecutivo);
            // Runs at once on the remote database, and the parameters carry the values, so the
            // margin string needs no escaping. The caller's consecutivo, for example from
            // SiguienteConsecutivoCla1, makes the row visible to LeerModoProtegidoCla1 for any
            // lower value.
            SqlCommand.Parameters.AddWithValue("@escf_idescala", IdEscala);
            SqlCommand.Parameters.AddWithValue("@escf_idfiltro", IdFiltro);
            SqlCommand.Parameters.AddWithValue("@escf_margenideal", MargenIdeal);
            SqlCommand.Parameters.AddWithValue("@escf_status", statuss);

            // ---------------------------------------------
            // EJECUTAR PROCEDIMIENTO
            // ---------------------------------------------
            return ClassConexion.EjecutarComandoNube(SqlCommand);
        }

        // --------------------------------------------
        /// <summary>
        /// BORRAR ESCALADEPRECIO POR IDESCALA
        /// </summary>
        /// <param name="IdFiltro">id fitro 1</param>
        /// <returns></returns>
        public bool DeleteEscalaDeFiltro1(int IdEscala, int IdFiltro, long consecutivo)
        {
            // --------------------------------
            // ASIGNAR NOMBRE AL PROCEDIMIENTO
            // A EJECUTAR
            // --------------------------------
            SqlCommand SqlCommand = new SqlCommand("UPDATE escalasdepreciocla1 SET " +
                                                   "escf_consecutivo = @escf_consecutivo, " +
                                                   "escf_status = 0 " +
                                                   "WHERE escf_idescala = @escf_idescala " +
                                                   " AND escf_idfiltro = @escf_idfiltro ");

            // ------------------------------------
            // AGREGAR PARAMETROS
            // ------------------------------------
            SqlCommand.Parameters.AddWithValue("@escf_idescala", IdEscala);
            // Despite the method name this is an UPDATE: the link row stays, its status goes to 0
            // and it takes the new consecutivo. A later LeerModoProtegidoCla1 from an older
            // consecutivo then returns it with status 0. Parameters are matched by name, so the
            // order they are added in does not matter.
            SqlCommand.Parameters.AddWithValue("@escf_idfiltro", IdFiltro);
            SqlCommand.Parameters.AddWithValue("@escf_consecutivo", consecutivo);

            // ---------------------------------------------
            // EJECUTAR PROCEDIMIENTO
            // ---------------------------------------------
            return ClassConexion.EjecutarComandoNube(SqlCommand);
        }

        // ------------------------------------
        /// <summary>
        /// SIGUIENTE CONSECUTIVO
        /// </summary>
        /// <returns></returns>
        public long SiguienteConsecutivoCla1()
        {
            string ConsultaComando = "SELECT ";
            ConsultaComando += "MAX(escf_consecutivo) AS escf_consecutivo ";
            ConsultaComando += "FROM escalasdepreciocla1 ";
            // Reads the current highest escf_consecutivo and adds 1, so 41 gives 42. The value for
            // an empty table depends on LeerLongNube, unlike SiguienteConsecutivoCla1Str, whose
            // ISNULL makes it 1.
            long ConsecutivoInt = ClassConexion.LeerLongNube(ConsultaComando);
            return ConsecutivoInt + 1;
        }

        // -----------------------------------
        /// <summary>
        /// CONSECUTIVO DE ESCALACLA1
        /// </summary>
        /// <param name="consecutivo">string consecutivo</param>
        /// <returns></returns>
        public string SiguienteConsecutivoCla1Str(string consecutivo)
        {
            // Only a SET, so the variable must already be declared earlier in the same batch;
            // otherwise SQL Server rejects the batch. ISNULL makes the first value 1 on an empty
            // table.
            string Result = "SET " + consecutivo + " = (SELECT ISNULL(MAX(escf_consecutivo), 0) + 1 FROM escalasdepreciocla1); " + Environment.NewLine;
            return Result;
        }

        // ------------------------------------
        /// <summary>
        /// LEER REGISTROS 
        /// </summary>
        /// <param name="Consecutivo">string consecutivo</param>
        /// <returns></returns>
        public DataTable LeerModoProtegidoCla1(string Consecutivo)
        {
            string ConsultaComando = "SELECT * ";
            ConsultaComando += "FROM escalasdepreciocla1 ";
            // Same incremental read as LeerModoProtegidoEscala over escalasdepreciocla1, so it
            // also returns rows soft-deleted by DeleteEscalaDeFiltro1 with a newer consecutivo.
            ConsultaComando = ConsultaComando + "WHERE escf_consecutivo > " + ValorEntero(Consecutivo);
            DataTable DtResultado = ClassConexion.LeerTablaNube(ConsultaComando);
            return DtResultado;
        }

        // --------------------------------------------
        /// <summary>
        /// INSERTAR ESCALADEPRECIOCLA2
        /// </summary>
        /// <param name="IdEscala">id escala</param>
        /// <param name="IdFiltro">id filtro 2</param>
        /// <param name="MargenIdeal">margen ideal</param>
        /// <param name="statuss">estatus</param>
        /// <returns></returns>
        public bool InsertEscalaFiltro2(long consecutivo, int IdEscala, int IdFiltro, string MargenIdeal, int statuss)
        {
            // ------------------------------------
            // ASIGNAR NOMBRE AL PROCEDIMIENTO
            // A EJECUTAR
            // ------------------------------------
            SqlCommand SqlCommand = new SqlCommand("INSERT escalasdepreciocla2 " +
                                                   "(escd_consecutivo, " +
                                                   "escd_idescala, " +
                                                   "escd_idfiltro, " +
                                                   "escd_margenideal, " +
                                                   "escd_status) " +
                                                   "VALUES " +
                                                   "(@escd_consecutivo, " +
                                                   "@escd_idescala, " +
                                                   "@escd_idfiltro, " +
                                                   "@escd_margenideal, " +
                                                   "@escd_status)");

            // ------------------------------------
            // AGREGAR PARAMETROS
            // ------------------------------------
            SqlCommand.Parameters.AddWithValue("@escd_consecutivo", consecutivo);
            // Filter 2 counterpart of InsertEscalaFiltro1, writing escd_ columns with the caller's
            // consecutivo.
            SqlCommand.Parameters.AddWithValue("@escd_idescala", IdEscala);
            SqlCommand.Parameters.AddWithValue("@escd_idfiltro", IdFiltro);
            SqlCommand.Parameters.AddWithValue("@escd_margenideal", MargenIdeal);
            SqlCommand.Parameters.AddWithValue("@escd_status", statuss);

            // ---------------------------------------------
            // EJECUTAR PROCEDIMIENTO
            // ---------------------------------------------
            return ClassConexion.EjecutarComandoNube(SqlCommand);
        }

        // --------------------------------------------
        /// <summary>
        /// BORRAR ESCALADEPRECIO POR IDESCALA
        /// </summary>
        /// <param name="IdFiltro">id fitro 2</param>
        /// <returns></returns>
        public bool DeleteEscalaDeFiltro2(int IdEscala, int IdFiltro, long consecutivo)
        {
            // --------------------------------
            // ASIGNAR NOMBRE AL PROCEDIMIENTO
            // A EJECUTAR
            // --------------------------------
            SqlCommand SqlCommand = new SqlCommand("UPDATE escalasdepreciocla2 SET " +
                                                   "escd_consecutivo = @escd_consecutivo, " +
                                                   "escd_status = 0 " +
                                                   "WHERE escd_idescala = @escd_idescala " +
                                                   " AND escd_idfiltro = @escd_idfiltro ");

            // ------------------------------------
            // AGREGAR PARAMETROS
            // ------------------------------------
            SqlCommand.Parameters.AddWithValue("@escd_idescala", IdEscala);
            // Soft delete for filter 2: status 0 plus the new consecutivo, which
            // LeerModoProtegidoCla2 then picks up.
            SqlCommand.Parameters.AddWithValue("@escd_idfiltro", IdFiltro);
            SqlCommand.Parameters.AddWithValue("@escd_consecutivo", consecutivo);

            // ---------------------------------------------
            // EJECUTAR PROCEDIMIENTO
            // ---------------------------------------------
            return ClassConexion.EjecutarComandoNube(SqlCommand);
        }

        // ------------------------------------
        /// <summary>
        /// SIGUIENTE CONSECUTIVO
        /// </summary>
        /// <returns></returns>
        public long SiguienteConsecutivoCla2()
        {
            string ConsultaComando = "SELECT ";
            ConsultaComando += "MAX(escd_consecutivo) AS escd_consecutivo ";
            ConsultaComando += "FROM escalasdepreciocla2 ";
            // Highest escd_consecutivo from LeerLongNube plus 1; the empty-table result again
            // depends on that helper.
            long ConsecutivoInt = ClassConexion.LeerLongNube(ConsultaComando);
            return ConsecutivoInt + 1;
        }

        // -----------------------------------
        /// <summary>
        /// CONSECUTIVO DE ESCALACLA2
        /// </summary>
        /// <param name="consecutivo">string consecutivo</param>
        /// <returns></returns>
        public string SiguienteConsecutivoCla2Str(string consecutivo)
        {
            // SET only, like SiguienteConsecutivoCla1Str, so the variable must be declared before
            // this fragment runs.
            string Result = "SET " + consecutivo + " = (SELECT ISNULL(MAX(escd_consecutivo), 0) + 1 FROM escalasdepreciocla2); " + Environment.NewLine;
            return Result;
        }

        // -----------------------------------
        /// <summary>
        /// LEER REGISTROS 
        /// </summary>
        /// <param name="Consecutivo">string consecutivo</param>
        /// <returns></returns>
        public DataTable LeerModoProtegidoCla2(string Consecutivo)
        {
            string ConsultaComando = "SELECT * ";
            ConsultaComando += "FROM escalasdepreciocla2 ";
            // Rows of escalasdepreciocla2 above the parsed consecutivo, whatever their status.
            ConsultaComando = ConsultaComando + "WHERE escd_consecutivo > " + ValorEntero(Consecutivo);
            DataTable DtResultado = ClassConexion.LeerTablaNube(ConsultaComando);
            return DtResultado;
        }

        // --------------------------------------------
        /// <summary>
        /// INSERTAR ESCALA POR ARTICULO
        /// </summary>
        /// <param name="IdEscala">int id escala</param>
        /// <param name="IdArticulo">int id articulo</param>
        /// <param name="IdSucursal">int id sucursal</param>
        /// <param name="MargenIdeal">decimal margen ideal</param>
        /// <param name="Oferta">decimal oferta</param>
        /// <param name="ComisionVenta">decmial comsion venta</param>
        /// <param name="Statuss">int status</param>
        /// <returns></returns>
        public bool InsertEscalaArticulo(int IdEscala,
                                           int IdArticulo,
                                           int IdSucursal,
                                           string MargenIdeal,
                                           string MargenTrabajo,
                                           string Oferta,
                                           string ComisionVenta,
                                           int Statuss)
        {
            // ------------------------------------
            // ASIGNAR NOMBRE AL PROCEDIMIENTO
            // A EJECUTAR
            // ------------------------------------
            SqlCommand SqlCommand = new SqlCommand("INSERT escalasdeprecioarticulos " +
                                                   "(esca_idescala, " +
                                                   "esca_idarticulo, " +
                                                   "esca_idsucursal, " +
                                                   "esca_margenideal, " +
                                                   "esca_margendetrabajo, " +
                                                   "esca_oferta, " +
                                                   "esca_comisionventa, " +
                                                   "esca_status) " +
                                                   "VALUES " +
                                                   "(@esca_idescala, " +
                                                   "@esca_idarticulo, " +
                                                   "@esca_idsucursal, " +
                                                   "@esca_margenideal, " +
                                                   "@esca_margendetrabajo, " +
                                                   "@esca_oferta, " +
                                                   "@esca_comisionventa, " +
                                                   "@esca_status)");

            // ------------------------------------
            // AGREGAR PARAMETROS
            // ------------------------------------
            SqlCommand.Parameters.AddWithValue("@esca_idescala", IdEscala);
            // Inserts at once through parameters, so the margins, offer and commission go as text
            // values with no quoting. No consecutivo column is written, and none of the
            // LeerModoProtegido methods read this table.
            SqlCommand.Parameters.AddWithValue("@esca_idarticulo", IdArticulo);
            SqlCommand.Parameters.AddWithValue("@esca_idsucursal", IdSucursal);
            SqlCommand.Parameters.AddWithValue("@esca_margenideal", MargenIdeal);
            SqlCommand.Parameters.AddWithValue("@esca_margendetrabajo", MargenTrabajo);
            SqlCommand.Parameters.AddWithValue("@esca_oferta", Oferta);
            SqlCommand.Parameters.AddWithValue("@esca_comisionventa", ComisionVenta);
            SqlCommand.Parameters.AddWithValue("@esca_status", Statuss);

            // ---------------------------------------------
            // EJECUTAR PROCEDIMIENTO
            // ---------------------------------------------
            return ClassConexion.EjecutarComandoNube(SqlCommand);
        }

        // --------------------------------------------
        /// <summary>
        /// BORRAR ESCALAS DE ARTICULO POR SUCURSAL
        /// </summary>
        /// <param name="IdSucursal">int id sucursal</param>
        /// <returns></returns>
        public bool DeleteEscalasDeArticuloSuc(int IdSucursal)
        {
            // --------------------------------
            // ASIGNAR NOMBRE AL PROCEDIMIENTO
            // A EJECUTAR
            // --------------------------------
            SqlCommand SqlCommand = new SqlCommand("DELETE FROM escalasdeprecioarticulos " +
                                                   "WHERE esca_idsucursal = @esca_idsucursal");

            // ------------------------------------
            // AGREGAR PARAMETROS
            // ------------------------------------
            SqlCommand.Parameters.AddWithValue("@esca_idsucursal", IdSucursal);

            // ---------------------------------------------
            // EJECUTAR PROCEDIMIENTO
            // ---------------------------------------------
            return ClassConexion.EjecutarComandoNube(SqlCommand);
        }

        // ---------------------------------
        /// <summary>
        /// DUPLICAR ESCALASDEPRECIOARTICULOS
        /// </summary>
        /// <param name="idescala">string id escala</param>
        /// <param name="idterminal">int terminal</param>
        /// <param name="margenideal">string margen ideal</param>
        /// <returns></returns>
        public string ClonarEscArt(string idescala, int idterminal, string margenideal)
        {
            // -----------------------
            // BORRAR TABLA TEMPORAL
            string Comandos = "DROP TABLE IF EXISTS escalasdeprecioarticulos" + idterminal.ToString() + ";" + Environment.NewLine;

            // -----------------------
            // DUPLICAR LA TABLA
            Comandos += "SELECT * INTO escalasdeprecioarticulos" + idterminal.ToString() + " FROM escalasdeprecioarticulos WHERE esca_idescala = 1;" + Environment.NewLine;

            // -----------------------
            // INDICAR ID QUE QUIERE
            // COPIAR
            Comandos += "UPDATE escalasdeprecioarticulos" +
                                idterminal.ToString() +
                                " SET esca_idescala = " +
                                ValorEnteroOVariable(idescala) +
                                ", esca_margenideal = '" +
                                EscaparTexto(margenideal) +
                                "', esca_margendetrabajo = '" +
                                EscaparTexto(margenideal) +
                                "';" +
                                Environment.NewLine;

            // -----------------------
            // COPIAR LOS REGISTROS
            Comandos += "INSERT INTO escalasdeprecioarticulos SELECT * FROM escalasdeprecioarticulos" + idterminal.ToString() + ";" + Environment.NewLine;

            // -----------------------
            // ELIMINAR TABLA TEMPORAL
            Comandos += "DROP TABLE IF EXISTS escalasdeprecioarticulos" + idterminal.ToString() + ";" + Environment.NewLine;

            // The batch copies scale 1's article rows into a working table named by idterminal, as
            // escalasdeprecioarticulos3 for terminal 3, so different terminals use different
            // working tables. idescala may be a number or a declared variable such as the one
            // UltimaEscalaIngresada sets. Both margin columns of the copies take margenideal,
            // while article, branch, offer and commission keep scale 1's values. The leading DROP
            // clears a leftover table so that SELECT ... INTO can create it.
            return Comandos;
        }

        // ---------------------------------
        /// <summary>
        /// LEER ESCALASDEPRECIOARTICULOS POR ARTICULO
        /// </summary>
        /// <param name="idarticulo">int id producto</param>
        /// <returns></returns>
        public DataTable LeerEscalasArticuloTablaArticulo(int idarticulo)
        {
            string Consulta = "SELECT * ";
            Consulta += "FROM escalasdeprecioarticulos ";
            Consulta += "WHERE esca_idarticulo = " + idarticulo.ToString();
            // All rows of the article, in every branch and scale and with any status.
            return ClassConexion.LeerTablaNube(Consulta);
        }

        // ---------------------------------
        /// <summary>
        /// LEER ESCALASDEPRECIOARTICULOS POR SUCURSAL
        /// </summary>
        /// <param name="idsucursal">int id sucursal</param>
        /// <returns></returns>
        public DataTable LeerEscalasArticuloTablaSucursal(int idsucursal)
        {
            string Consulta = "SELECT * ";
            Consulta += "FROM escalasdeprecioarticulos ";
            Consulta += "WHERE esca_idsucursal = " + idsucursal.ToString();
            // All rows of the branch, the same set DeleteEscalasDeArticuloSuc removes.
            return ClassConexion.LeerTablaNube(Consulta);
        }

        // ---------------------------------------------
        /// <summary>
        /// ESCAPAR COMILLAS DE UN TEXTO PARA SQL
        /// </summary>
        /// <param name="valor">string valor</param>
        /// <returns></returns>
        private static string EscaparTexto(string valor)
        {
            // Doubles single quotes for text placed inside a quoted literal, used here for the
            // scale name and margins; null stays null.
            return valor == null ? null : valor.Replace("'", "''");
        }

        // ---------------------------------------------
        /// <summary>
        /// CONVERTIR UN TEXTO A ENTERO PARA SQL
        /// </summary>
        /// <param name="valor">string valor</param>
        /// <returns></returns>
        private static string ValorEntero(string valor)
        {
            // Round-trips the text through long so only a plain whole number reaches the query.
            // "007" becomes "7", "-3" stays "-3", and surrounding spaces are dropped. An empty
            // string or a decimal point throws FormatException, a value past long's range throws
            // OverflowException, and null throws ArgumentNullException.
            return long.Parse(valor, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        // ---------------------------------------------
        /// <summary>
        /// ACEPTAR UN ENTERO O UNA VARIABLE SQL (@nombre)
        /// </summary>
        /// <param name="valor">string valor</param>
        /// <returns></returns>
        private static string ValorEnteroOVariable(string valor)
        {
            // Accepts a T-SQL variable name as it is: '@' followed by at least one character, each
            // a letter, digit, '_', '@', '#' or '$'. "@nuevo" passes through, while "@" alone or
            // "@a-b" fall to ValorEntero and throw there.
            if (valor != null && valor.Length > 1 && valor[0] == '@' &&
                valor.Skip(1).All(c => char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$'))
            {
                return valor;
            }
            // Anything that is not a variable name must parse as a whole number, so "12" comes
            // back as 12.
            return ValorEntero(valor);
        }
    }
}
