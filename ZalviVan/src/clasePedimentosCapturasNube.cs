/*
 * Runs the pedimento capture operations against SQL Server through one shared claseConexion. It
 * works on header rows in pedimentoscapturas and their detail lines in pedimentoscapturasdetalle,
 * which are linked by pedd_idcaptura holding the header's ped_id. Inserts, updates and deletes
 * build a SqlCommand with named parameters, hand it to EjecutarComandoNube and return its bool.
 * Reads build SELECT text with the values concatenated into it and pass it to LeerTablaNube, or to
 * LeerIntNube for a single number. The commands carry no connection of their own, and the class
 * keeps no state besides the claseConexion instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class clasePedimentosCapturasNube
    {
        /// <summary>
        /// One claseConexion per instance, shared by every method in this class.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        //PEDIMENTOS_CAPTURAS
        public bool InsertPedimentoCaptura(int IdPedimento, string Pedimento, string TotalUnidades, DateTime FechaPedimento, DateTime FechaCaptura,
                                           int IdUsuario, string Usuario, int IdAlmacen, string Almacen, int inventario, DateTime fechainventario, string comentarios)
        {
            // The column list and the VALUES list pair up by position. Adding a column means
            // adding it to both lists and binding a matching parameter below.
            string cade = "INSERT pedimentoscapturas " +
                          "(ped_idpedimento, " +
                          "ped_pedimento, " +
                          "ped_totalunidades, " +
                          "ped_fechapedimento, " +
                          "ped_fechacaptura, " +
                          "ped_idusuario, " +
                          "ped_usuario, " +
                          "ped_idalmacen, " +
                          "ped_almacen, " +
                          "ped_inventario, " +
                          "ped_fechainventario, " +
                          "ped_comentarios) " +
                          "VALUES " +
                          "(@ped_idpedimento, " +
                          "@ped_pedimento, " +
                          "@ped_totalunidades, " +
                          "@ped_fechapedimento, " +
                          "@ped_fechacaptura, " +
                          "@ped_idusuario, " +
                          "@ped_usuario, " +
                          "@ped_idalmacen, " +
                          "@ped_almacen, " +
                          "@ped_inventario, " +
                          "@ped_fechainventario, " +
                          "@ped_comentarios) ";
            // AddWithValue infers each SQL type from the .NET value: int binds as int, string as
            // nvarchar and DateTime as datetime.
            SqlCommand comando = new SqlCommand(cade);
            comando.Parameters.AddWithValue("@ped_idpedimento", IdPedimento);
            comando.Parameters.AddWithValue("@ped_pedimento", Pedimento);
            comando.Parameters.AddWithValue("@ped_totalunidades", TotalUnidades);
            comando.Parameters.AddWithValue("@ped_fechapedimento", FechaPedimento);
            comando.Parameters.AddWithValue("@ped_fechacaptura", FechaCaptura);
            comando.Parameters.AddWithValue("@ped_idusuario", IdUsuario);
            comando.Parameters.AddWithValue("@ped_usuario", Usuario);
            comando.Parameters.AddWithValue("@ped_idalmacen", IdAlmacen);
            comando.Parameters.AddWithValue("@ped_almacen", Almacen);
            comando.Parameters.AddWithValue("@ped_inventario", inventario);
            comando.Parameters.AddWithValue("@ped_fechainventario", fechainventario);
            comando.Parameters.AddWithValue("@ped_comentarios", comentarios);
            // The outcome comes only from EjecutarComandoNube, since this method catches nothing
            // itself.
            bool control = ClassConexion.EjecutarComandoNube(comando);
            return control;
        }
        public bool UpdatePedimentoCaptura(int IdPedimentoCaptura, int IdPedimento, string Pedimento, string TotalUnidades, DateTime FechaPedimento, DateTime FechaCaptura,
                                           int IdUsuario, string Usuario, int IdAlmacen, string Almacen)
        {
            // Sets nine columns for one ped_id and leaves ped_inventario, ped_fechainventario and
            // ped_comentarios as stored.
            string cade = "UPDATE pedimentoscapturas SET " +
                          "ped_idpedimento = @ped_idpedimento, " +
                          "ped_pedimento = @ped_pedimento, " +
                          "ped_totalunidades = @ped_totalunidades, " +
                          "ped_fechapedimento = @ped_fechapedimento, " +
                          "ped_fechacaptura = @ped_fechacaptura, " +
                          "ped_idusuario = @ped_idusuario, " +
                          "ped_usuario = @ped_usuario, " +
                          "ped_idalmacen = @ped_idalmacen, " +
                          "ped_almacen = @ped_almacen " +
                          "WHERE ped_id = @ped_id";
            SqlCommand comando = new SqlCommand(cade);
            // SqlClient matches named parameters by name, so adding @ped_id first, before the SET
            // values, does not matter.
            comando.Parameters.AddWithValue("@ped_id", IdPedimentoCaptura);
            comando.Parameters.AddWithValue("@ped_idpedimento", IdPedimento);
            comando.Parameters.AddWithValue("@ped_pedimento", Pedimento);
            comando.Parameters.AddWithValue("@ped_totalunidades", TotalUnidades);
            comando.Parameters.AddWithValue("@ped_fechapedimento", FechaPedimento);
            comando.Parameters.AddWithValue("@ped_fechacaptura", FechaCaptura);
            comando.Parameters.AddWithValue("@ped_idusuario", IdUsuario);
            comando.Parameters.AddWithValue("@ped_usuario", Usuario);
            comando.Parameters.AddWithValue("@ped_idalmacen", IdAlmacen);
            comando.Parameters.AddWithValue("@ped_almacen", Almacen);
            bool control = ClassConexion.EjecutarComandoNube(comando);
            return control;
        }
        public bool UpdateComentarios(int IdPedimentoCaptura, string Comentarios)
        {
            string cade = "UPDATE pedimentoscapturas SET " +
                         "ped_comentarios = @ped_comentarios " +
                         "WHERE ped_id = @ped_id ";
            SqlCommand comando = new SqlCommand(cade);
            comando.Parameters.AddWithValue("@ped_id", IdPedimentoCaptura);
            comando.Parameters.AddWithValue("@ped_comentarios", Comentarios);
            bool control = ClassConexion.EjecutarComandoNube(comando);
            return control;
        }
        public bool UpdateFechaInventario(int IdPedimentoCaptura, DateTime FechaInventario)
        {
            // The inventoried flag is set to 1 together with the date. No method in this class
            // sets it back to 0.
            string cade = "UPDATE pedimentoscapturas SET " +
                  "ped_inventario = 1, " +
                  "ped_fechainventario = @ped_fechainventario " +
                  "WHERE ped_id = @ped_id ";
            SqlCommand comando = new SqlCommand(cade);
            comando.Parameters.AddWithValue("@ped_id", IdPedimentoCaptura);
            comando.Parameters.AddWithValue("@ped_fechainventario", FechaInventario);
            bool control = ClassConexion.EjecutarComandoNube(comando);
            return control;
        }
        public bool DeletePedimentoCaptura(int IdPedimentoCaptura)
        {
            // Removes the header only. Its detail lines go through DeletePedimentoCapturaDetalle.
            string cade = "DELETE FROM pedimentoscapturas WHERE ped_id = @ped_id";
            SqlCommand comando = new SqlCommand(cade);
            comando.Parameters.AddWithValue("@ped_id", IdPedimentoCaptura);
            bool control = ClassConexion.EjecutarComandoNube(comando);
            return control;
        }
        public int UltimoPedimentoIngresado()
        {
            // Returns the largest ped_id, not a count. The alias keeps the result column named
            // ped_id.
            string cade = "SELECT MAX(ped_id) AS ped_id FROM pedimentoscapturas";
            int datos = ClassConexion.LeerIntNube(cade);
            return datos;
        }
        public DataTable LeerPedimentos(int IdPedimentoCaptura)
        {
            // The id is an int turned into text, so only digits and a possible minus sign reach
            // the statement.
            string cade = "SELECT * FROM pedimentoscapturas WHERE ped_id = " + IdPedimentoCaptura.ToString();
            DataTable datos = ClassConexion.LeerTablaNube(cade);
            return datos;
        }
        public DataTable LeerPedimentos(string Letra, bool limite, int inicio, int tamanio)
        {
            int pedimento = 0;
            try
            {
                // Convert.ToInt32 returns 0 for null without throwing. For text such as "AB" it
                // throws FormatException, which is caught, so pedimento stays 0 and the query
                // tests ped_id = 0.
                pedimento = Convert.ToInt32(Letra);
            }
            catch (Exception){ }
            // Doubles each single quote so the text stays inside the quoted LIKE literal, turning
            // a'b into a''b. A null Letra becomes empty, giving LIKE '%%', which matches every
            // non-null ped_pedimento. The % and _ characters inside Letra are left as they are and
            // act as wildcards.
            string letraSegura = (Letra ?? string.Empty).Replace("'", "''");
            string cade = "SELECT * ";
            cade += "FROM pedimentoscapturas ";
            // For Letra "123" the condition becomes (ped_id = 123 OR ped_pedimento LIKE '%123%').
            cade += "WHERE (ped_id = " + pedimento.ToString() + " OR ped_pedimento LIKE '%" + letraSegura + "%') ";
            cade += " ORDER BY ped_fechapedimento DESC ";
            // OFFSET/FETCH in SQL Server needs the ORDER BY above it. With inicio 20 and tamanio
            // 10, rows 21 to 30 of the newest-first order are returned.
            if (limite)
            {
                cade += " OFFSET " + inicio.ToString() + " ROWS ";
                cade += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            DataTable datos = ClassConexion.LeerTablaNube(cade);
            return datos;
        }
        public DataTable LeerPedimentos(int anio, int mes, string inventario)
        {
            string cade = "SELECT * ";
            cade += "FROM pedimentoscapturas ";
            cade += "WHERE YEAR(ped_fechapedimento) = " + anio.ToString();
            // A mes of 0 or less adds no month filter, so the whole year is returned.
            if (mes > 0)
            {
                cade += " AND MONTH(ped_fechapedimento) = " + mes.ToString();
            }
            switch (inventario)
            {
                case "inventariado":
                    cade += " AND ped_inventario = 1 ";
                    break;
                case "noinventariado":
                    cade += " AND ped_inventario = 0 ";
                    break;
                case "todo":
                    break;
            }
            cade += " ORDER BY ped_fechapedimento DESC";
            DataTable datos = ClassConexion.LeerTablaNube(cade); 
            return datos;
        }
        public DataTable LeerPedimentos(DateTime FechaInicio, DateTime FechaFin, string Inventario)
        {
            string cade = "SELECT * ";
            cade += "FROM pedimentoscapturas ";
            // FechaInicio is sent as a date without a time, which means midnight. The end bound
            // gets 23:59:59 appended so rows later on FechaFin's day are included.
            cade += "WHERE ped_fechapedimento BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            cade += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            // Takes the same values as the year/month overload, and an unmatched value leaves the
            // rows unfiltered.
            switch (Inventario)
            {
                case "inventariado":
                    cade += " AND ped_inventario = 1 ";
                    break;
                case "noinventariado":
                    cade += " AND ped_inventario = 0 ";
                    break;
                case "todo":
                    break;
            }
            cade += " ORDER BY ped_fechapedimento DESC";
            DataTable datos = ClassConexion.LeerTablaNube(cade);
            return datos;
        }

        //PEDIMENTOS_CAPTURAS_DETALLE
        public bool InsertPedimentoCapturaDetalle(int IdPedimentoCaptura, string Codigo, string CodigoAlterno,
                                                  string Cantidad, string UM, string Descripcion, int IdArticulo)
        {
            // Every value except the two ids is bound as a string, including Cantidad.
            string cade = "INSERT pedimentoscapturasdetalle " +
                          "(pedd_idcaptura, " +
                          "pedd_codigo, " +
                          "pedd_codigoalterno, " +
                          "pedd_cantidad, " +
                          "pedd_um, " +
                          "pedd_descripcion, " +
                          "pedd_idarticulo) " +
                          "VALUES " +
                          "(@pedd_idcaptura, " +
                          "@pedd_codigo, " +
                          "@pedd_codigoalterno, " +
                          "@pedd_cantidad, " +
                          "@pedd_um, " +
                          "@pedd_descripcion, " +
                          "@pedd_idarticulo) ";
            SqlCommand comando = new SqlCommand(cade);
            comando.Parameters.AddWithValue("@pedd_idcaptura", IdPedimentoCaptura);
            comando.Parameters.AddWithValue("@pedd_codigo", Codigo);
            comando.Parameters.AddWithValue("@pedd_codigoalterno", CodigoAlterno);
            comando.Parameters.AddWithValue("@pedd_cantidad", Cantidad);
            comando.Parameters.AddWithValue("@pedd_um", UM);
            comando.Parameters.AddWithValue("@pedd_descripcion", Descripcion);
            comando.Parameters.AddWithValue("@pedd_idarticulo", IdArticulo);
            bool control = ClassConexion.EjecutarComandoNube(comando);
            return control;
        }
        /// <summary>
        /// One statement removes all detail lines of the capture, however many there are.
        /// </summary>
        public bool DeletePedimentoCapturaDetalle(int IdPedimentoCaptura)
        {
            string cade = "DELETE FROM pedimentoscapturasdetalle " +
                          "WHERE pedd_idcaptura = @pedd_idcaptura";
            SqlCommand comando = new SqlCommand(cade);
            comando.Parameters.AddWithValue("@pedd_idcaptura", IdPedimentoCaptura);
            bool control = ClassConexion.EjecutarComandoNube(comando);
            return control;
        }
        public DataTable LeerPedimentoCapturaDetalle(int IdPedimentoCaptura)
        {
            string cade = "SELECT * ";
            cade += "FROM pedimentoscapturasdetalle ";
            // pedd_idcaptura holds the header's ped_id. The int is concatenated as plain digits.
            cade += "WHERE pedd_idcaptura = " + IdPedimentoCaptura.ToString();
            DataTable datos = ClassConexion.LeerTablaNube(cade);
            return datos;
        }
    }
}
