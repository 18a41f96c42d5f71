/*
 * Reads and writes the price-scale tables in the local database: the scale list, the margins each
 * scale has for filter 1 and filter 2 entries, and the margins per article and branch. Read
 * methods build a SELECT string and pass it to ClassC, which returns a DataTable or a single
 * value. The Insert, Delete and Update methods ending in Str, their Cla1 and Cla2 siblings, and
 * ClonarEscArt run nothing. They only return SQL text ending in a semicolon and a newline, so
 * several can be appended into one batch. InsertEscalaFiltro1 is the only write executed here,
 * through a parameterized command. The list and join reads such as LeerEscalas require status 1,
 * so setting a status to 0 hides a row from them without deleting it.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// When built from an id, holds one scale's fields. Otherwise it serves as a set of query
    /// helpers, and none of its methods read or change those properties.
    /// </summary>
    public class claseEscalasDePrecioaLocal
    {
        // ---------------------------------------------
        // INSTANCIAR CLASES
        // ---------------------------------------------
        private claseConexion ClassC = new claseConexion();
        /// <summary>
        /// ClassC runs every query of this class against the local database; ClassAb is used only
        /// by the int constructor for its row check.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();

        // ---------------------------------------------
        // ATRIBUTOS PERSONALIZADOS
        // ---------------------------------------------
        public int IdEscala { get; set; }
        public string Nombre { get; set; } = String.Empty;
        /// <summary>
        /// Kept as text, taken with ToString from esc_margenideal, so no number parsing happens on
        /// load; a DBNull column gives an empty string.
        /// </summary>
        public string MargenIdeal { get; set; } = String.Empty;
        /// <summary>
        /// Filled with Convert.ToInt32 of esc_autorizacion. RequiereAutorizacion reads the same
        /// column as a boolean, where 0 means false and any other number true.
        /// </summary>
        public int Autorizacion { get; set; }

        // ---------------------------------------------
        /// <summary>
        /// CONSTRUCTOR
        /// </summary>
        /// <param name="idescala">int id escala</param>
        public claseEscalasDePrecioaLocal() {}
        /// <summary>
        /// Loads a single scale by id through LeerEscala; the parameterless constructor above
        /// leaves every property at its default.
        /// </summary>
        public claseEscalasDePrecioaLocal(int idescala)
        {
            DataTable DtEscala = LeerEscala(idescala);

            // When the id matches no row, nothing is assigned, so IdEscala stays 0 and Nombre and
            // MargenIdeal stay empty, which a caller can test to see that the lookup found
            // nothing.
            if (ClassAb.DatatableWhithRows(DtEscala))
            {
                // Only the first row is read, since the query filters on esc_id. Convert.ToInt32
                // throws if esc_id or esc_autorizacion holds DBNull.
                IdEscala = Convert.ToInt32(DtEscala.Rows[0]["esc_id"]);
                Nombre = DtEscala.Rows[0]["esc_nombre"].ToString();
                MargenIdeal = DtEscala.Rows[0]["esc_margenideal"].ToString();
                Autorizacion = Convert.ToInt32(DtEscala.Rows[0]["esc_autorizacion"]);
            }
        }

        // ------------------------------------
        /// <summary>
        /// INSERTAR ESCALA
        /// </summary>
        /// <param name="Consecutivo">string consecutivo</param>
        /// <param name="IdEscala">int id escala</param>
        /// <param name="Nombre">string nombre</param>
        /// <param name="MargenIdeal">string margen ideal</param>
        /// <param name="Autorizacion">int autorizacion</param>
        /// <param name="Statuss">int status</param>
        /// <returns></returns>
        public string InsertEscalaStr(long Consecutivo, int IdEscala, string Nombre, string MargenIdeal, int Autorizacion, int Statuss)
        {
            // Numbers are written bare and the two text values inside single quotes after
            // EscaparTexto doubles their quotes. For example Consecutivo 7, IdEscala 3, Nombre
            // "Mayoreo", MargenIdeal "25", Autorizacion 0 and Statuss 1 give VALUES
            // (7,3,'Mayoreo','25',0,1); followed by a newline. A null text becomes '' because
            // String.Format writes null arguments as empty text.
            return String.Format("INSERT zzescalasdeprecio " +
                                 "(esc_consecutivo, " +
                                 "esc_id, " +
                                 "esc_nombre, " +
                                 "esc_margenideal, " +
                                 "esc_autorizacion, " +
                                 "esc_status) " +
                                 "VALUES " +
                                 "(" +
                                 "{0}," +
                                 "{1}," +
                                 "'{2}'," +
                                 "'{3}'," +
                                 "{4}," +
                                 "{5}" +
                                 ");" +
                                 Environment.NewLine,
                                 Consecutivo,
                                 IdEscala,
                                 EscaparTexto(Nombre),
                                 EscaparTexto(MargenIdeal),
                                 Autorizacion,
                                 Statuss);
        }

        // ------------------------------------
        public string DeleteEscalaStr(int idescala)
        {
            // Hard delete of the scale row by id. Rows in the cla1, cla2 and article tables that
            // point at this id are not touched by this text and need their own Delete or Update
            // strings in the batch.
            return String.Format("DELETE FROM zzescalasdeprecio " +
                                 "WHERE esc_id = {0};" +
                                 Environment.NewLine,
                                 idescala);
        }

        // ------------------------------------
        /// <summary>
        /// METODO PARA SABER SI UNA ESCALA REQUIERE AUTORIZACION
        /// </summary>
        /// <param name="IdEscala"></param>
        /// <returns></returns>
        public bool RequiereAutorizacion(int IdEscala)
        {
            // Runs at once on the local database and does not check esc_status, so inactive scales
            // are found too.
            string Consulta = "SELECT esc_autorizacion FROM zzescalasdeprecio WHERE esc_id = " + IdEscala.ToString();
            DataTable DtPreguntaAutorizacion = ClassC.LeerTablaLocal(Consulta);
            // Rows[0] throws when the id has no row; Convert.ToBoolean turns 0 into false and any
            // other number into true.
            return Convert.ToBoolean(DtPreguntaAutorizacion.Rows[0]["esc_autorizacion"]);
        }

        // ---------------------------------------------
        /// <summary>
        /// SELECCIONAR EL ID DE LA TABLA ESCALAS
        /// PARA LA ESCALA SELECCIONADA
        /// </summary>
        /// <param name="idescala">int id escala</param>
        /// <returns></returns>
        public int LeerIdEscala(int idescala)
        {
            // ---------------------------------------------
            // INSTANCIAR COMANDO
            // ---------------------------------------------
            string ConsultaComando = "SELECT ";
            // Selects esc_id filtered by that same esc_id, so on a match the result equals the
            // argument; what comes back when no row matches is decided by LeerIntLocal.
            ConsultaComando = ConsultaComando + "esc_id ";

            // ---------------------------------------------
            // CONSULTAR QUE IDESCALADEPRECIO CORRESPONDE
            // AL QUE SELECCIONEN EL DATAGRIDVIEW
            // ---------------------------------------------
            ConsultaComando = ConsultaComando + "FROM zzescalasdeprecio ";
            ConsultaComando = ConsultaComando + "WHERE esc_id = " + idescala.ToString();

            // ---------------------------------------------
            // SENTENCIA SQL AL SERVER
            // ---------------------------------------------
            return ClassC.LeerIntLocal(ConsultaComando);
        }

        // ---------------------------------------------
        /// <summary>
        /// SELECCIONAR ESCALA DE PRECIO POR ID ESCALA
        /// </summary>
        /// <param name="IdEscala">int id escala</param>
        /// <returns></returns>
        public DataTable LeerEscala(int IdEscala)
        {
            // Returns every column of the scale with this id, whatever its status; the int
            // constructor reads its first row.
            string ConsultaComando = "SELECT * ";
            ConsultaComando += "FROM zzescalasdeprecio ";
            ConsultaComando += "WHERE esc_id = " + IdEscala.ToString();
            DataTable Result = ClassC.LeerTablaLocal(ConsultaComando);
            return Result;
        }

        // ---------------------------------------------
        /// <summary>
        /// LEER LAS ESCALAS ACTIVAS
        /// </summary>
        public DataTable LeerEscalas()
        {
            // Only scales with esc_status = 1, sorted by name, so a scale with status 0 disappears
            // here but is still returned by LeerEscala and RequiereAutorizacion.
            string ConsultaComando = "SELECT * ";
            ConsultaComando += "FROM zzescalasdeprecio ";
            ConsultaComando += "WHERE esc_status = 1 ";
            ConsultaComando += "ORDER BY esc_nombre ASC";
            DataTable Result = ClassC.LeerTablaLocal(ConsultaComando);
            return Result;
        }

        // ---------------------------------------------
        /// <summary>
        /// LEER ULTIMA IMPORTACION
        /// </summary>
        /// <returns></returns>
        public string LeerUltimaImportacionEscala()
        {
            // MAX over esc_consecutivo gives the highest consecutivo stored locally, returned as
            // text. On an empty table MAX yields NULL, and the string that becomes is decided by
            // LeerStringLocal.
            string ConsultaComando = "SELECT ";
            ConsultaComando += "MAX(esc_consecutivo) AS esc_consecutivo ";
            ConsultaComando += "FROM zzescalasdeprecio ";
            return ClassC.LeerStringLocal(ConsultaComando, true);
        }

        // --------------------------------------------
        /// <summary>
        /// INSERTAR ESCALASDEPRECIOCLA1
        /// </summary>
        /// <param name="IdEscala">id escala</param>
        /// <param name="IdFiltro">id filtro 1</param>
        /// <param name="MargenIdeal">margen ideal</param>
        /// <param name="Statuss">estatus</param>
        /// <returns></returns>
        public bool InsertEscalaFiltro1(long Consecutivo, int IdEscala, int IdFiltro, string MargenIdeal, int Statuss)
        {
            // ------------------------------------
            // ASIGNAR NOMBRE AL PROCEDIMIENTO
            // A EJECUTAR
            // ------------------------------------
            SqlCommand SqlCommand = new SqlCommand("INSERT zzescalasdepreciocla1 " +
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
            SqlCommand.Parameters.AddWithValue("@escf_consecutivo", Consecutivo);
            // Unlike the string builders, this method sends its insert at once through
            // EjecutarComandoLocal and returns its bool. AddWithValue infers the SQL type from
            // each .NET value, so Consecutivo goes as a 64-bit integer and MargenIdeal as text
            // with no quote escaping needed.
            SqlCommand.Parameters.AddWithValue("@escf_idescala", IdEscala);
            SqlCommand.Parameters.AddWithValue("@escf_idfiltro", IdFiltro);
            SqlCommand.Parameters.AddWithValue("@escf_margenideal", MargenIdeal);
            SqlCommand.Parameters.AddWithValue("@escf_status", Statuss);

            // ---------------------------------------------
            // EJECUTAR PROCEDIMIENTO
            // ---------------------------------------------
            return ClassC.EjecutarComandoLocal(SqlCommand);
        }

        // ------------------------------------
        public string InsertEscalaCla1(long Consecutivo, int IdEscala, int IdFiltro, string MargenIdeal, int Statuss)
        {
            // Same row as InsertEscalaFiltro1 but returned as batch text; only the margin is
            // quoted and escaped. Example: (12, 3, 40, "18.5", 1) gives VALUES
            // (12,3,40,'18.5',1);.
            return String.Format("INSERT zzescalasdepreciocla1 " +
                                 "(escf_consecutivo, " +
                                 "escf_idescala, " +
                                 "escf_idfiltro, " +
                                 "escf_margenideal, " +
                                 "escf_status) " +
                                 "VALUES " +
                                 "(" +
                                 "{0}," +
                                 "{1}," +
                                 "{2}," +
                                 "'{3}'," +
                                 "{4}" +
                                 ");" +
                                 Environment.NewLine,
                                 Consecutivo,
                                 IdEscala,
                                 IdFiltro,
                                 EscaparTexto(MargenIdeal),
                                 Statuss);
        }

        // --------------------------------------------
        /// <summary>
        /// BORRAR ESCALADEPRECIO POR IDESCALA
        /// </summary>
        /// <param name="IdFiltro">id filtro 1</param>
        /// <returns></returns>
        public string DeleteEscalaCla1(int IdFiltro, int IdEscala)
        {
            // Removes the link between one scale and one filter 1 entry. The argument order here
            // is filter first and scale second, the reverse of DeleteEscalaCla2, so callers must
            // match it.
            return String.Format("DELETE FROM zzescalasdepreciocla1 " +
                                 "WHERE escf_idfiltro = {0} " +
                                 "AND escf_idescala = {1};" +
                                 Environment.NewLine,
                                 IdFiltro,
                                 IdEscala);
        }

        // ------------------------------------
        public string UpdateEscalaCla1(int IdEscala)
        {
            // Sets escf_status to 0 for every filter 1 row of the scale instead of deleting them,
            // so LeerEscalasFiltro1 and LeerFiltro1DeEscala stop returning them while
            // LeerEscalasCla1Todo still does. The 0 is a format argument, so the text always reads
            // escf_status = 0.
            return String.Format("UPDATE zzescalasdepreciocla1 SET " +
                                 "escf_status = {0} " +
                                 "WHERE escf_idescala = {1};" +
                                 Environment.NewLine,
                                 0,
                                 IdEscala);
        }

        // ------------------------------------
        /// <summary>
        /// LEER ESCALADEPRECIO CONECTADAS AL FILTRO 1
        /// </summary>
        /// <param name="IdFiltro">id filtro 1</param>
        /// <returns></returns>
        public DataTable LeerEscalasFiltro1(int IdFiltro)
        {
            // Lists the scales linked to one filter 1 entry, with the margin stored on the link
            // row rather than the scale's own margin. The inner join drops links whose scale id
            // has no scale row.
            string Consulta = "SELECT ";
            Consulta += "esc_nombre, ";
            Consulta += "escf_margenideal, ";
            Consulta += "escf_idescala ";
            Consulta += "FROM zzescalasdeprecio ";
            Consulta += "INNER JOIN zzescalasdepreciocla1 ";
            Consulta += "ON esc_id = escf_idescala ";
            // Both statuses must be 1, so a link stays hidden while either the link or its scale
            // is inactive.
            Consulta += "WHERE escf_status = 1 ";
            Consulta += " AND esc_status = 1 ";
            Consulta += " AND escf_idfiltro = " + IdFiltro.ToString();
            Consulta += " ORDER BY esc_nombre ASC";
            DataTable Dt = ClassC.LeerTablaLocal(Consulta);
            return Dt;
        }

        // --------------------------------------------
        /// <summary>
        /// LEER ESCALADEPRECIOCLA1
        /// </summary>
        /// <param name="idcla1">id fitro 1</param>
        /// <returns></returns>
        public DataTable LeerEscalasCla1Todo(int idcla1)
        {
            // Every filter 1 row for the entry, inactive ones included, with no join to the scale
            // table.
            string Consulta = "SELECT * ";
            Consulta += "FROM zzescalasdepreciocla1 ";
            Consulta += "WHERE escf_idfiltro = " + idcla1.ToString();
            DataTable Dt = ClassC.LeerTablaLocal(Consulta);
            return Dt;
        }

        // ----------------------------------------------
        /// <summary>
        /// LEER FITLRO 1 DE ESCALA
        /// </summary>
        /// <param name="IdEscala">int id escala</param>
        /// <returns></returns>
        public DataTable LeerFiltro1DeEscala(int IdEscala)
        {
            // Active filter 1 rows of one scale: the reverse view of LeerEscalasFiltro1, keyed by
            // scale instead of filter, and without the scale-status check.
            string Consulta = "SELECT * ";
            Consulta += "FROM zzescalasdepreciocla1 ";
            Consulta += "WHERE escf_status = 1 ";
            Consulta += " AND escf_idescala = " + IdEscala.ToString();
            DataTable Result = ClassC.LeerTablaLocal(Consulta);
            return Result;
        }

        // ---------------------------------------------
        /// <summary>
        /// LEER ULTIMA IMPORTACION
        /// </summary>
        /// <returns></returns>
        public string LeerUltimaImportacionCla1()
        {
            // Highest escf_consecutivo stored locally, as text, built the same way as
            // LeerUltimaImportacionEscala.
            string ConsultaComando = "SELECT ";
            ConsultaComando += "MAX(escf_consecutivo) AS escf_consecutivo ";
            ConsultaComando += "FROM zzescalasdepreciocla1 ";
            return ClassC.LeerStringLocal(ConsultaComando, true);
        }

        // --------------------------------------------
        /// <summary>
        /// INSERTAR ESCALADEPRECIOCLA2
        /// </summary>
        /// <param name="IdEscala">id escala</param>
        /// <param name="IdFiltro">id filtro 2</param>
        /// <param name="MargenIdeal">margen ideal</param>
        /// <param name="Statuss">estatus</param>
        /// <returns></returns>
        public string InsertEscalaCla2(long Consecutivo, int IdEscala, int IdFiltro, string MargenIdeal, int Statuss)
        {
            // Filter 2 counterpart of InsertEscalaCla1, writing escd_ columns into
            // zzescalasdepreciocla2; the margin is the only quoted, escaped value.
            return String.Format("INSERT zzescalasdepreciocla2 " +
                                 "(escd_consecutivo, " +
                                 "escd_idescala, " +
                                 "escd_idfiltro, " +
                                 "escd_margenideal, " +
                                 "escd_status) " +
                                 "VALUES " +
                                 "(" +
                                 "{0}," +
                                 "{1}," +
                                 "{2}," +
                                 "'{3}'," +
                                 "{4}" +
                                 ");" +
                                 Environment.NewLine,
                                 Consecutivo,
                                 IdEscala,
                                 IdFiltro,
                                 EscaparTexto(MargenIdeal),
                                 Statuss);
        }

        // --------------------------------------------
        /// <summary>
        /// BORRAR ESCALADEPRECIO POR IDESCALA
        /// </summary>
        /// <param name="IdFiltro">id filtro 2</param>
        /// <returns></returns>
        public string DeleteEscalaCla2(int IdEscala, int IdFiltro)
        {
            // Scale first and filter second here, the reverse order of DeleteEscalaCla1.
            return String.Format("DELETE FROM zzescalasdepreciocla2 " +
                                 "WHERE escd_idescala = {0} " +
                                 "AND escd_idfiltro = {1};" +
                                 Environment.NewLine,
                                 IdEscala,
                                 IdFiltro);
        }

        // ------------------------------------
        public string UpdateEscalaCla2(int IdEscala)
        {
            // Sets escd_status to 0 for every filter 2 row of the scale, hiding them from
            // LeerEscalasFiltro2 and LeerFiltro2DeEscala but not from LeerEscalasFiltro2Todo.
            return String.Format("UPDATE zzescalasdepreciocla2 SET " +
                                 "escd_status = {0} " +
                                 "WHERE escd_idescala = {1};" +
                                 Environment.NewLine,
                                 0,
                                 IdEscala);
        }

        // ------------------------------------
        /// <summary>
        /// LEER ESCALADEPRECIO CONECTADAS AL FILTRO 2
        /// </summary>
        /// <param name="IdFiltro">id filtro 2</param>
        /// <returns></returns>
        public DataTable LeerEscalasFiltro2(int IdFiltro)
        {
            // Same shape as LeerEscalasFiltro1 over the filter 2 table: margin from the link row,
            // both statuses must be 1, ordered by scale name.
            string Consulta = "SELECT ";
            Consulta += "esc_nombre, ";
            Consulta += "escd_margenideal, ";
            Consulta += "escd_idescala ";
            Consulta += "FROM zzescalasdeprecio ";
            Consulta += "INNER JOIN zzescalasdepreciocla2 ";
            Consulta += "ON esc_id = escd_idescala ";
            Consulta += "WHERE escd_status = 1 ";
            Consulta += " AND esc_status = 1 ";
            Consulta += " AND escd_idfiltro = " + IdFiltro.ToString();
            Consulta += " ORDER BY esc_nombre ASC";
            DataTable Dt = ClassC.LeerTablaLocal(Consulta);
            return Dt;
        }

        // --------------------------------------------
        /// <summary>
        /// LEER ESCALADEPRECIOCLA2
        /// </summary>
        /// <param name="idcla2">id fitro 2</param>
        /// <returns></returns>
        public DataTable LeerEscalasFiltro2Todo(int idcla2)
        {
            // All filter 2 rows for the entry, whatever their status.
            string Consulta = "SELECT * ";
            Consulta += "FROM zzescalasdepreciocla2 ";
            Consulta += "WHERE escd_idfiltro = " + idcla2.ToString();
            DataTable Dt = ClassC.LeerTablaLocal(Consulta);
            return Dt;
        }

        // ----------------------------------------------
        /// <summary>
        /// LEER FILTRO 2 DE ESCALA
        /// </summary>
        /// <param name="IdEscala">int id escala</param>
        /// <returns></returns>
        public DataTable LeerFiltro2DeEscala(int IdEscala)
        {
            // Active filter 2 rows of one scale; the scale's own status is not checked.
            string Consulta = "SELECT * ";
            Consulta += "FROM zzescalasdepreciocla2 ";
            Consulta += "WHERE escd_status = 1 ";
            Consulta += "AND escd_idescala = " + IdEscala.ToString();
            DataTable Result = ClassC.LeerTablaLocal(Consulta);
            return Result;
        }

        // ---------------------------------------------
        /// <summary>
        /// LEER EL MARGEN IDEAL
        /// </summary>
        /// <param name="IdFiltro"></param>
        /// <returns></returns>
        public string LeerMargenIdealFiltro2(int IdFiltro)
        {
            // Reads the filter 2 margin stored for scale id 1, which is fixed in the query text;
            // IdFiltro only chooses the filter entry, and the row's status is not checked.
            string Consulta = "SELECT ";
            Consulta += "escd_margenideal ";
            Consulta += "FROM zzescalasdepreciocla2 ";
            Consulta += "WHERE escd_idescala = 1 ";
            Consulta += " AND escd_idfiltro = " + IdFiltro.ToString();
            return ClassC.LeerStringLocal(Consulta, true);
        }

        // ---------------------------------------------
        /// <summary>
        /// LEER ULTIMA IMPORTACION
        /// </summary>
        /// <returns></returns>
        public string LeerUltimaImportacionCla2()
        {
            // Highest escd_consecutivo stored locally, as text.
            string ConsultaComando = "SELECT ";
            ConsultaComando += "MAX(escd_consecutivo) AS escd_consecutivo ";
            ConsultaComando += "FROM zzescalasdepreciocla2 ";
            return ClassC.LeerStringLocal(ConsultaComando, true);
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
        public string InsertEscalaArticuloStr(int IdEscala,
                                           int IdArticulo,
                                           int IdSucursal,
                                           string MargenIdeal,
                                           string MargenTrabajo,
                                           string Oferta,
                                           string ComisionVenta,
                                           int Statuss)
        {
            // Writes one article margin row for a branch. The two margins, the offer and the
            // commission arrive as strings and are written quoted after escaping; for example
            // "30", "25", "0" and "2" give '30', '25', '0', '2', while the ids and the status stay
            // bare numbers. No consecutivo column is written.
            return String.Format("INSERT zzescalasdeprecioarticulos " +
                                 "(esca_idescala, " +
                                 "esca_idarticulo, " +
                                 "esca_idsucursal, " +
                                 "esca_margenideal, " +
                                 "esca_margendetrabajo, " +
                                 "esca_oferta, " +
                                 "esca_comisionventa, " +
                                 "esca_status) " +
                                 "VALUES " +
                                 "({0}, " +
                                 "{1}, " +
                                 "{2}, " +
                                 "'{3}', " +
                                 "'{4}', " +
                                 "'{5}', " +
                                 "'{6}', " +
                                 "{7} " +
                                 ");" +
                                 Environment.NewLine,
                                 IdEscala,
                                 IdArticulo,
                                 IdSucursal,
                                 EscaparTexto(MargenIdeal),
                                 EscaparTexto(MargenTrabajo),
                                 EscaparTexto(Oferta),
                                 EscaparTexto(ComisionVenta),
                                 Statuss);
        }

        // ---------------------------------------------
        public string UpdateEscArtIdEscStr(int idescala)
        {
            // Sets esca_status to 0 for every article row of the scale. This drops them from
            // LeerEscalasArticulo, LeerEscalasArticuloTodas and LeerEscalaArticulo, since all
            // three require status 1.
            return String.Format("UPDATE zzescalasdeprecioarticulos SET " +
                                 "esca_status = {0} " +
                                 "WHERE esca_idescala = {1};"
                                 + Environment.NewLine,
                                 0,
                                 idescala);
        }

        // ---------------------------------------------
        public string DeleteEscArtIdArtStr(int idarticulo)
        {
            // Hard delete of every row of the article, across all scales and branches.
            return String.Format("DELETE FROM zzescalasdeprecioarticulos " +
                                 "WHERE esca_idarticulo = {0};" +
                                 Environment.NewLine,
                                 idarticulo);
        }

        // ---------------------------------------------
        public string DeleteEscArtIdEscStr(int idescala)
        {
            // Hard delete of every article row of the scale, across all articles and branches;
            // DeleteEscalaStr removes the scale row itself.
            return String.Format("DELETE FROM zzescalasdeprecioarticulos " +
                                 "WHERE esca_idescala = {0};" +
                                 Environment.NewLine,
                                 idescala);
        }

        // ---------------------------------------------
        public string ClonarEscArt(int idescala, string margenideal)
        {
            // Builds a batch that copies scale 1's article rows into another scale. For idescala 5
            // it drops any leftover zzescalasdeprecioarticulos5, copies the scale 1 rows into it
            // with SELECT ... INTO, and sets their scale id to 5 and both margin columns to
            // margenideal. It then appends them to the main table and drops the copy. The first
            // DROP matters because SELECT ... INTO creates the table and stops if it already
            // exists. INSERT ... SELECT * lines up because the copy has the same columns in the
            // same order.
            string Comandos = "DROP TABLE IF EXISTS zzescalasdeprecioarticulos" + idescala.ToString() + ";" + Environment.NewLine;

            // -----------------------
            // DUPLICAR LA TABLA
            Comandos += "SELECT * INTO zzescalasdeprecioarticulos" + idescala.ToString() + " FROM zzescalasdeprecioarticulos WHERE esca_idescala = 1;" + Environment.NewLine;

            // -----------------------
            // INDICAR ID QUE QUIERE
            // COPIAR
            Comandos += "UPDATE zzescalasdeprecioarticulos" + 
                                idescala.ToString() + 
                                " SET esca_idescala = " + 
                                idescala.ToString() +
                                ", esca_margenideal = '" +
                                EscaparTexto(margenideal) +
                                "', esca_margendetrabajo = '" +
                                EscaparTexto(margenideal) +
                                "';" +
                                Environment.NewLine;

            // -----------------------
            // COPIAR LOS REGISTROS
            Comandos += "INSERT INTO zzescalasdeprecioarticulos SELECT * FROM zzescalasdeprecioarticulos" + idescala.ToString() + ";" + Environment.NewLine;

            // -----------------------
            // ELIMINAR TABLA TEMPORAL
            Comandos += "DROP TABLE IF EXISTS zzescalasdeprecioarticulos" + idescala.ToString() + ";" + Environment.NewLine;

            // Nothing runs here. Article, branch, offer and commission keep scale 1's values, and
            // when scale 1 has no article rows the batch inserts nothing.
            return Comandos;
        }

        // ---------------------------------------------
        /// <summary>
        /// LEER ESCALAS POR ID ARTICULO
        /// </summary>
        /// <param name="IdArticulo">int id articulo</param>
        /// <returns></returns>
        public DataTable LeerEscalasArticulo(int IdArticulo,int IdSucursal)
        {
            // ------------------------------------
            // INSTANCIAR COMANDO
            // ------------------------------------
            string Consulta = "SELECT ";
            // For one article in one branch, lists each scale with its per-article margins, offer
            // and commission plus the scale's authorization flag, sorted by scale name.
            Consulta += "esc_nombre, ";
            Consulta += "esc_autorizacion, ";
            Consulta += "esca_margenideal, ";
            Consulta += "esca_margendetrabajo, ";
            Consulta += "esca_oferta, ";
            Consulta += "esca_comisionventa, ";
            Consulta += "esca_idescala ";

            // ------------------------------------
            // CONSULTAR
            // ------------------------------------
            Consulta += "FROM zzescalasdeprecio ";
            Consulta += "INNER JOIN zzescalasdeprecioarticulos ";
            Consulta += "ON esc_id = esca_idescala ";
            // Both the article row and the scale must have status 1.
            Consulta += "WHERE esca_status = 1 ";
            Consulta += " AND esc_status = 1 ";
            Consulta += " AND esca_idarticulo = " + IdArticulo.ToString();
            Consulta += " AND esca_idsucursal = " + IdSucursal.ToString();
            Consulta += " ORDER BY esc_nombre ASC";
            DataTable Dt = ClassC.LeerTablaLocal(Consulta);
            return Dt;
        }

        // ---------------------------------------------
        /// <summary>
        /// LEER ESCALAS POR ID ARTICULO
        /// </summary>
        /// <param name="IdArticulo">int id articulo</param>
        /// <returns></returns>
        public DataTable LeerEscalasArticuloTodas(int IdArticulo)
        {
            // ------------------------------------
            // INSTANCIAR COMANDO
            // ------------------------------------
            string Consulta = "SELECT ";
            // Same join without the branch filter and without the authorization flag.
            Consulta += "esc_nombre, ";
            Consulta += "esca_margenideal, ";
            Consulta += "esca_margendetrabajo, ";
            Consulta += "esca_oferta, ";
            Consulta += "esca_comisionventa, ";
            Consulta += "esca_idescala, ";
            // An article present in three branches gives one row per scale per branch, and
            // esca_idsucursal tells them apart.
            Consulta += "esca_idsucursal, ";
            Consulta += "esca_status ";

            // ------------------------------------
            // CONSULTAR
            // ------------------------------------
            Consulta += "FROM zzescalasdeprecio ";
            Consulta += "INNER JOIN zzescalasdeprecioarticulos ";
            Consulta += "ON esc_id = esca_idescala ";
            // Because of this filter, the selected esca_status column is always 1.
            Consulta += "WHERE esca_status = 1 ";
            Consulta += " AND esc_status = 1 ";
            Consulta += " AND esca_idarticulo = " + IdArticulo.ToString();
            Consulta += " ORDER BY esc_nombre ASC";
            DataTable Dt = ClassC.LeerTablaLocal(Consulta);
            return Dt;
        }

        // ------------------------------------
        /// <summary>
        /// SELECCIONAR ESCALA SELECCIONADA
        /// </summary>
        /// <param name="IdArticulo">int id articulo</param>
        /// <param name="IdEscala">int id escala</param>
        /// <returns></returns>
        public decimal LeerEscalaArticulo(int IdArticulo, int IdEscala, int IdSucursal)
        {
            // ------------------------------------
            // INSTANCIAR COMANDO
            // ------------------------------------
            string Consulta = "SELECT ";
            // The value comes from esca_margendetrabajo, the working margin, not from
            // esca_margenideal.
            Consulta += "esca_margendetrabajo ";

            // ------------------------------------
            // CONSULTAR
            // ------------------------------------
            Consulta += "FROM zzescalasdeprecioarticulos ";
            // Only an active row for the exact article, scale and branch matches.
            Consulta += "WHERE esca_status = 1 ";
            Consulta += " AND esca_idarticulo = " + IdArticulo.ToString();
            Consulta += " AND esca_idescala = " + IdEscala.ToString();
            Consulta += " AND esca_idsucursal = " + IdSucursal.ToString();
            // The result for no matching row, or for several, is whatever LeerDecimalLocal makes
            // of it.
            decimal MargenIdeal = ClassC.LeerDecimalLocal(Consulta);
            return MargenIdeal;
        }

        // ---------------------------------------------
        /// <summary>
        /// ESCAPAR COMILLAS DE UN TEXTO PARA SQL
        /// </summary>
        /// <param name="valor">string valor</param>
        /// <returns></returns>
        private static string EscaparTexto(string valor)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, as Don't
            // becomes Don''t. Null passes through as null, which String.Format in the builders
            // then writes as empty text.
            return valor == null ? null : valor.Replace("'", "''");
        }
    }
}
