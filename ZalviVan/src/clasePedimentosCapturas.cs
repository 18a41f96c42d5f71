/*
 * Routes pedimento capture operations to one of two data backends and holds one capture header as
 * properties. Thirteen of its methods read the static flag claseTemporal.NubeAmazon on every call:
 * when it is true they call clasePedimentosCapturasNubeMy, and when it is false they call the SQL
 * Server class clasePedimentosCapturasNube, passing the same arguments either way. Because the
 * flag is read on each call, changing it sends the next call to the other backend without creating
 * a new object. The int constructor fills the properties through LeerPedimentos(int).
 * UpdateFechaInventarioStr and DeletePedimentoCapturaDetalleStr build SQL text with string
 * formatting and return it instead of executing it.
 */
using System;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Use the int constructor to load one header row into the properties, or the parameterless one
    /// to use only the methods.
    /// </summary>
    public class clasePedimentosCapturas
    {
        /// <summary>
        /// SQL Server backend, used when claseTemporal.NubeAmazon is false. Both backends are built
        /// with every instance whatever the flag's value, so flipping the flag later needs no new
        /// object.
        /// </summary>
        private clasePedimentosCapturasNube ClassPedimCap = new clasePedimentosCapturasNube();
        /// <summary>
        /// Backend used when claseTemporal.NubeAmazon is true. It is called with the same overloads
        /// and argument order as the SQL Server backend.
        /// </summary>
        private clasePedimentosCapturasNubeMy ClassPedimCapMy = new clasePedimentosCapturasNubeMy();

        //PROPERTIES
        public int IdPedimento { get; set; }
        public string Pedimento { get; set; } = string.Empty;
        public string TotalUnidades { get; set; } = string.Empty;
        /// <summary>
        /// The three dates keep 1900-01-01 when the int constructor finds no row.
        /// </summary>
        public DateTime FechaPedimento { get; set; } = new DateTime(1900, 01, 01);
        public DateTime FechaCaptura { get; set; } = new DateTime(1900, 01, 01);
        public DateTime FechaInventario { get; set; } = new DateTime(1900, 01, 01);
        public int IdUsuario { get; set; }
        public string Usuario { get; set; } = string.Empty;
        public int IdAlmacen { get; set; }
        public string Almacen { get; set; } = string.Empty;
        public string Comentarios { get; set; } = string.Empty;

        //CONSTRUCTOR
        public clasePedimentosCapturas()
        { }
        /// <summary>
        /// The argument is matched against ped_id by LeerPedimentos(int), not against
        /// ped_idpedimento. ped_idpedimento is the column that ends up in IdPedimento.
        /// </summary>
        public clasePedimentosCapturas(int idpedimento)
        {
            DataTable TablaTemporal = LeerPedimentos(idpedimento);
            // A null or empty table leaves every property at its initializer default, so asking
            // for a missing id raises no exception here.
            if (TablaTemporal != null)
            {
                // Each row overwrites all properties, so if more than one row came back, the last
                // one wins.
                foreach (DataRow fila in TablaTemporal.Rows)
                {
                    // Convert.ToInt32 and Convert.ToDateTime throw InvalidCastException on DBNull,
                    // so these columns must hold values. The string columns use ToString, which
                    // turns DBNull into an empty string.
                    IdPedimento = Convert.ToInt32(fila["ped_idpedimento"]);
                    Pedimento = fila["ped_pedimento"].ToString();
                    TotalUnidades = fila["ped_totalunidades"].ToString();
                    FechaPedimento = Convert.ToDateTime(fila["ped_fechapedimento"]);
                    FechaCaptura = Convert.ToDateTime(fila["ped_fechacaptura"]);
                    FechaInventario = Convert.ToDateTime(fila["ped_fechainventario"]);
                    IdUsuario = Convert.ToInt32(fila["ped_idusuario"]);
                    Usuario = fila["ped_usuario"].ToString();
                    IdAlmacen = Convert.ToInt32(fila["ped_idalmacen"]);
                    Almacen = fila["ped_almacen"].ToString();
                    Comentarios = fila["ped_comentarios"].ToString();
                }
            }
        }

        //PEDIMENTOS_CAPTURAS
        public bool InsertPedimentoCaptura(int IdPedimento, string Pedimento, string TotalUnidades, DateTime FechaPedimento, DateTime FechaCaptura,
                                           int IdUsuario, string Usuario, int IdAlmacen, string Almacen, int inventario, DateTime fechainventario, string comentarios)
        {
            // The result is whatever the chosen backend reports. The initial false is always
            // overwritten by one of the two branches.
            bool control = false;
            if (claseTemporal.NubeAmazon)
            {
                control = ClassPedimCapMy.InsertPedimentoCaptura(IdPedimento, Pedimento, TotalUnidades, FechaPedimento, FechaCaptura, IdUsuario, Usuario,
                                                IdAlmacen, Almacen, inventario, fechainventario, comentarios);
            }
            else
            {
                control = ClassPedimCap.InsertPedimentoCaptura(IdPedimento, Pedimento, TotalUnidades, FechaPedimento, FechaCaptura, IdUsuario, Usuario,
                                                IdAlmacen, Almacen, inventario, fechainventario, comentarios);
            }
            return control;
        }
        /// <summary>
        /// Unlike InsertPedimentoCaptura, this takes no inventory flag, inventory date or comments.
        /// In the SQL Server backend it rewrites only the nine descriptive columns for the given
        /// ped_id, and separate methods change the other three.
        /// </summary>
        public bool UpdatePedimentoCaptura(int IdPedimentoCaptura, int IdPedimento, string Pedimento, string TotalUnidades, DateTime FechaPedimento, DateTime FechaCaptura,
                                           int IdUsuario, string Usuario, int IdAlmacen, string Almacen)
        {
            bool control = false;
            if (claseTemporal.NubeAmazon)
            {
                control = ClassPedimCapMy.UpdatePedimentoCaptura(IdPedimentoCaptura, IdPedimento, Pedimento, TotalUnidades, FechaPedimento, FechaCaptura, IdUsuario, Usuario,
                                                IdAlmacen, Almacen);
            }
            else
            {
                control = ClassPedimCap.UpdatePedimentoCaptura(IdPedimentoCaptura, IdPedimento, Pedimento, TotalUnidades, FechaPedimento, FechaCaptura, IdUsuario, Usuario,
                                                IdAlmacen, Almacen);
            }
            return control;
        }
        /// <summary>
        /// Changes only ped_comentarios of the header whose ped_id equals IdPedimentoCaptura.
        /// </summary>
        public bool UpdateComentarios(int IdPedimentoCaptura, string Comentarios)
        {
            bool control = false;
            if (claseTemporal.NubeAmazon)
            {
                control = ClassPedimCapMy.UpdateComentarios(IdPedimentoCaptura, Comentarios);
            }
            else
            {
                control = ClassPedimCap.UpdateComentarios(IdPedimentoCaptura, Comentarios);
            }
            return control;
        }
        /// <summary>
        /// In the SQL Server backend this also sets ped_inventario to 1, so recording an inventory
        /// date marks the capture as inventoried at the same time.
        /// </summary>
        public bool UpdateFechaInventario(int IdPedimentoCaptura, DateTime FechaInventario)
        {
            bool control = false;
            if (claseTemporal.NubeAmazon)
            {
                control = ClassPedimCapMy.UpdateFechaInventario(IdPedimentoCaptura, FechaInventario);
            }
            else
            {
                control = ClassPedimCap.UpdateFechaInventario(IdPedimentoCaptura, FechaInventario);
            }
            return control;
        }
        /// <summary>
        /// Builds the same statement as UpdateFechaInventario, but as literal text that is
        /// returned, not executed. The id is inserted bare, and the trailing semicolon ends the
        /// statement so results can be appended one after another into a batch.
        /// </summary>
        public string UpdateFechaInventarioStr(int idpedimentocaptura, DateTime fechainventario)
        {
            string cade = "UPDATE pedimentoscapturas SET " +
                          "ped_inventario = 1, " +
                          "ped_fechainventario = '{0}' " +
                          "WHERE ped_id = {1}; ";
            // The date is quoted and formatted with a 24-hour clock (yyyy-MM-dd HH:mm:ss). For id
            // 42 the result ends in "WHERE ped_id = 42; ".
            string resultado = string.Format(cade, fechainventario.ToString("yyyy-MM-dd HH:mm:ss"), idpedimentocaptura);
            return resultado;
        }
        /// <summary>
        /// Removes only the header row. Detail lines whose pedd_idcaptura equals this id are
        /// deleted separately through DeletePedimentoCapturaDetalle.
        /// </summary>
        public bool DeletePedimentoCaptura(int IdPedimentoCaptura)
        {
            bool control = false;
            if (claseTemporal.NubeAmazon)
            {
                control = ClassPedimCapMy.DeletePedimentoCaptura(IdPedimentoCaptura);
            }
            else
            {
                control = ClassPedimCap.DeletePedimentoCaptura(IdPedimentoCaptura);
            }
            return control;
        }
        /// <summary>
        /// The SQL Server backend answers with MAX(ped_id), the highest id present, not a row
        /// count.
        /// </summary>
        public int UltimoPedimentoIngresado()
        {
            int datos = 0;
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassPedimCapMy.UltimoPedimentoIngresado();
            }
            else
            {
                datos = ClassPedimCap.UltimoPedimentoIngresado();
            }
            return datos;
        }
        /// <summary>
        /// LeerPedimentos has four overloads: by ped_id, by text search with optional paging, by
        /// year and month, and by date range. Each only picks the backend; this int overload also
        /// feeds the int constructor.
        /// </summary>
        public DataTable LeerPedimentos(int IdPedimentoCaptura)
        {
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassPedimCapMy.LeerPedimentos(IdPedimentoCaptura);
            }
            else
            {
                datos = ClassPedimCap.LeerPedimentos(IdPedimentoCaptura);
            }
            return datos;
        }
        /// <summary>
        /// In the SQL Server backend, Letra is matched both as a numeric ped_id and as a substring
        /// of ped_pedimento. When limite is true, inicio rows are skipped and at most tamanio rows
        /// are returned.
        /// </summary>
        public DataTable LeerPedimentos(string Letra, bool limite, int inicio, int tamanio)
        {
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassPedimCapMy.LeerPedimentos(Letra, limite, inicio, tamanio);
            }
            else
            {
                datos = ClassPedimCap.LeerPedimentos(Letra, limite, inicio, tamanio);
            }
                return datos;
        }
        public DataTable LeerPedimentos(int anio, int mes, string inventario)
        {
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassPedimCapMy.LeerPedimentos(anio, mes, inventario);
            }
            else
            {
                datos = ClassPedimCap.LeerPedimentos(anio, mes, inventario);
            }
            return datos;
        }
        /// <summary>
        /// In the SQL Server backend the range includes FechaFin's whole day up to 23:59:59.
        /// Inventario takes the same values as the year/month overload.
        /// </summary>
        public DataTable LeerPedimentos(DateTime FechaInicio, DateTime FechaFin, string Inventario)
        {
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassPedimCapMy.LeerPedimentos(FechaInicio, FechaFin, Inventario);
            }
            else
            {
                datos = ClassPedimCap.LeerPedimentos(FechaInicio, FechaFin, Inventario);
            }
            return datos;
        }

        //PEDIMENTOS_CAPTURAS_DETALLE
        public bool InsertPedimentoCapturaDetalle(int IdPedimentoCaptura, string Codigo, string CodigoAlterno,
                                                  string Cantidad, string UM, string Descripcion, int IdArticulo)
        {
            // IdPedimentoCaptura links the detail line to a header's ped_id. Cantidad is passed as
            // a string, not a number.
            bool control = false;
            if (claseTemporal.NubeAmazon)
            {
                control = ClassPedimCapMy.InsertPedimentoCapturaDetalle(IdPedimentoCaptura, Codigo, CodigoAlterno,
                                                                      Cantidad, UM, Descripcion, IdArticulo);
            }
            else
            {
                control = ClassPedimCap.InsertPedimentoCapturaDetalle(IdPedimentoCaptura, Codigo, CodigoAlterno,
                                                                      Cantidad, UM, Descripcion, IdArticulo);
            }
            return control;
        }
        public bool InsertPedimentoCapturaDetalleStr(int IdPedimentoCaptura, string Codigo, string CodigoAlterno,
                                                     string Cantidad, string UM, string Descripcion, int IdArticulo)
        {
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
            return true;
        }
        /// <summary>
        /// Deletes every detail line of one capture in a single call, keyed on pedd_idcaptura.
        /// </summary>
        public bool DeletePedimentoCapturaDetalle(int IdPedimentoCaptura)
        {
            bool control = false;
            if (claseTemporal.NubeAmazon)
            {
                control = ClassPedimCapMy.DeletePedimentoCapturaDetalle(IdPedimentoCaptura);
            }
            else
            {
                control = ClassPedimCap.DeletePedimentoCapturaDetalle(IdPedimentoCaptura);
            }
            return control;
        }
        /// <summary>
        /// Text form of DeletePedimentoCapturaDetalle. For id 7 the result is "DELETE FROM
        /// pedimentoscapturasdetalle WHERE pedd_idcaptura = 7;" followed by a line break, so
        /// several results can be appended into one script.
        /// </summary>
        public string DeletePedimentoCapturaDetalleStr(int idpedimentocaptura)
        {
            string cade = "DELETE FROM pedimentoscapturasdetalle " +
                          "WHERE pedd_idcaptura = {0};" + Environment.NewLine;
            string resultado = string.Format(cade, idpedimentocaptura);
            return resultado;
        }
        /// <summary>
        /// Returns all detail lines of one capture. The id is the header's ped_id, stored in each
        /// line as pedd_idcaptura.
        /// </summary>
        public DataTable LeerPedimentoCapturaDetalle(int IdPedimentoCaptura)
        {
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassPedimCapMy.LeerPedimentoCapturaDetalle(IdPedimentoCaptura);
            }
            else
            {
                datos = ClassPedimCap.LeerPedimentoCapturaDetalle(IdPedimentoCaptura);
            }
            return datos;
        }
    }
}
