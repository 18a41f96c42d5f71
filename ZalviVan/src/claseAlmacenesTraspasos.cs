/*
 * Gives callers one entry point for warehouse transfers. The bool and DataTable methods forward
 * each call to one of two backend objects and return its result unchanged. The backend is picked
 * anew on every call by claseTemporal.NubeAmazon. The Str methods run nothing and only return SQL
 * text for the caller to join into a script. They write the id unquoted, so the variable assigned
 * by the SET statement from SiguienteIdTraspaso can be passed on as idtraspaso to the insert and
 * delete texts. The id constructor fills the properties through LeerTraspaso, so it follows the
 * same backend switch.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;

namespace ZalviVan
{
    /// <summary>
    /// Metodos para traspasos de almacenes
    /// </summary>
    public class claseAlmacenesTraspasos
    {
        public int IdTraspaso { get; set; }
        /// <summary>
        /// Starts at the time the object is created, and keeps that value when the id constructor
        /// finds no row.
        /// </summary>
        public DateTime Fecha { get; set; } = DateTime.Now;
        public int IdSucursalOrigen { get; set; }
        public int IdSucursalDestino { get; set; }
        public string NombreSucursalOrigen { get; set; } = string.Empty;
        public string NombreSucursalDestino { get; set; } = string.Empty;
        public int IdAlmacenOrigen { get; set; }
        public int IdAlmacenDestino { get; set; }
        public string NombreAlmacenOrigen { get; set; } = string.Empty;
        public string NombreAlmacenDestino { get; set; } = string.Empty;
        public int IdEmpleado { get; set; }
        public string NombreEmpleado { get; set; } = string.Empty;
        public string Comentarios { get; set; } = string.Empty;

        /// <summary>
        /// Each instance builds both backends up front, and every routed method below calls exactly
        /// one of them, chosen at the moment of the call. Changing claseTemporal.NubeAmazon between
        /// two calls therefore sends the later call to the other backend.
        /// </summary>
        claseAlmacenesTraspasosNube ClassTraspasos = new claseAlmacenesTraspasosNube();
        claseAlmacenesTraspasosNubeMy ClassTraspasosMy = new claseAlmacenesTraspasosNubeMy();
        /// <summary>
        /// Used only by SiguienteIdTraspaso, to get the name of the SQL function that is wrapped
        /// around MAX(alm_id).
        /// </summary>
        claseConexion ClassC = new claseConexion();

        public claseAlmacenesTraspasos() { }
        /// <summary>
        /// With a null table or no rows, the properties keep their defaults: zero ids, empty names
        /// and Fecha at creation time. With several rows, each one overwrites the previous, so the
        /// last row wins.
        /// </summary>
        public claseAlmacenesTraspasos(int idtraspaso)
        {
            DataTable dt = this.LeerTraspaso(idtraspaso);
            if(dt != null)
            {
                foreach(DataRow dr in dt.Rows)
                {
                    // Id and date columns go through Convert, which throws on a DBNull value. Name
                    // and comment columns use ToString, which turns DBNull into an empty string.
                    this.IdTraspaso = Convert.ToInt32(dr["alm_id"]);
                    this.Fecha = Convert.ToDateTime(dr["alm_fecha"]);
                    this.IdSucursalOrigen = Convert.ToInt32(dr["alm_idsucursalorigen"]);
                    this.IdSucursalDestino = Convert.ToInt32(dr["alm_idsucursaldestino"]);
                    this.NombreSucursalOrigen = dr["alm_nombresucursalorigen"].ToString();
                    this.NombreSucursalDestino = dr["alm_nombresucursaldestino"].ToString();
                    this.IdAlmacenOrigen = Convert.ToInt32(dr["alm_idalmacenorigen"]);
                    this.IdAlmacenDestino = Convert.ToInt32(dr["alm_idalmacendestino"]);
                    this.NombreAlmacenOrigen = dr["alm_nombrealmacenorigen"].ToString();
                    this.NombreAlmacenDestino = dr["alm_nombrealmacendestino"].ToString();
                    this.IdEmpleado = Convert.ToInt32(dr["alm_idempleado"]);
                    this.NombreEmpleado = dr["alm_nombreempleado"].ToString();
                    this.Comentarios = dr["alm_comentarios"].ToString();
                }
            }
        }
        /// <summary>
        /// Escapar comillas en texto SQL
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            // Doubling each single quote keeps the value inside its quoted SQL literal, so a'b is
            // written as a''b and read back as a'b. A null value stays null, and AppendFormat
            // writes a null argument as nothing, so the column receives ''.
            return valor == null ? null : valor.Replace("'", "''");
        }
        /// <summary>
        /// Insertar Traspaso
        /// </summary>
        public bool InsertTraspaso(DateTime Fecha,
            int IdSucursalOrigen, int IdSucursalDestino,
            string NombreSucursalOrigen, string NombreSucursalDestino,
            int IdAlmacenOrigen, int IdAlmacenDestino,
            string NombreAlmacenOrigen, string nombreAlmacenDestino,
            int IdEmpleado, string NombreEmpleado,
            string Comentarios)
        {
            //Variables
            bool bRes = false;

            // The header id is not an argument, so the backend that runs the insert is the one
            // that obtains it. In the Nube backend the database assigns it, and
            // UltimoTraspasoIngresada on that backend's own instance returns it.
            if (claseTemporal.NubeAmazon == true)
            {
                bRes = ClassTraspasosMy.InsertTraspaso(Fecha,
                IdSucursalOrigen, IdSucursalDestino,
                NombreSucursalOrigen, NombreSucursalDestino,
                IdAlmacenOrigen, IdAlmacenDestino,
                NombreAlmacenOrigen, nombreAlmacenDestino,
                IdEmpleado, NombreEmpleado,
                Comentarios);
            }
            else
            {
                bRes = ClassTraspasos.InsertTraspaso(Fecha,
                IdSucursalOrigen, IdSucursalDestino,
                NombreSucursalOrigen, NombreSucursalDestino,
                IdAlmacenOrigen, IdAlmacenDestino,
                NombreAlmacenOrigen, nombreAlmacenDestino,
                IdEmpleado, NombreEmpleado,
                Comentarios);
            }
            //Resultado
            return bRes;
        }
        /// <summary>
        /// Insertar Traspaso Facturacion
        /// </summary>
        public String InsertTraspasoStr(String idtraspaso, DateTime Fecha,
            int IdSucursalOrigen, int IdSucursalDestino,
            string NombreSucursalOrigen, string NombreSucursalDestino,
            int IdAlmacenOrigen, int IdAlmacenDestino,
            string NombreAlmacenOrigen, string nombreAlmacenDestino,
            int IdEmpleado, string NombreEmpleado,
            string Comentarios)
        {
            //Variables
            StringBuilder strSQL = new StringBuilder();

            // Unlike InsertTraspaso, this text writes alm_id explicitly and does not set
            // alm_totalprecio or alm_totalcosto. The column list and the value lines below must
            // stay in the same order and count, thirteen each.
            strSQL.AppendLine("INSERT almacenestraspasos (");
            strSQL.AppendLine("alm_id, ");
            strSQL.AppendLine("alm_fecha, ");
            strSQL.AppendLine("alm_idsucursalorigen, ");
            strSQL.AppendLine("alm_idsucursaldestino, ");
            strSQL.AppendLine("alm_nombresucursalorigen, ");
            strSQL.AppendLine("alm_nombresucursaldestino, ");
            strSQL.AppendLine("alm_idalmacenorigen, ");
            strSQL.AppendLine("alm_idalmacendestino, ");
            strSQL.AppendLine("alm_nombrealmacenorigen, ");
            strSQL.AppendLine("alm_nombrealmacendestino, ");
            strSQL.AppendLine("alm_idempleado, ");
            strSQL.AppendLine("alm_nombreempleado, ");
            strSQL.AppendLine("alm_comentarios");
            strSQL.AppendLine(") VALUES (");
            // Written without quotes, so idtraspaso can be a number such as 42 or the name of a
            // SQL variable set earlier in the same script by the text from SiguienteIdTraspaso.
            strSQL.AppendFormat("{0},", idtraspaso).AppendLine();
            // The date goes in as a quoted text literal with a four-digit year and 24-hour time.
            strSQL.AppendFormat("'{0}',", Fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            strSQL.AppendFormat("{0},", IdSucursalOrigen).AppendLine();
            strSQL.AppendFormat("{0},", IdSucursalDestino).AppendLine();
            strSQL.AppendFormat("'{0}',", EscaparTexto(NombreSucursalOrigen)).AppendLine();
            strSQL.AppendFormat("'{0}',", EscaparTexto(NombreSucursalDestino)).AppendLine();
            strSQL.AppendFormat("{0},", IdAlmacenOrigen).AppendLine();
            strSQL.AppendFormat("{0},", IdAlmacenDestino).AppendLine();
            strSQL.AppendFormat("'{0}',", EscaparTexto(NombreAlmacenOrigen)).AppendLine();
            strSQL.AppendFormat("'{0}',", EscaparTexto(nombreAlmacenDestino)).AppendLine();
            strSQL.AppendFormat("{0},", IdEmpleado).AppendLine();
            strSQL.AppendFormat("'{0}',", EscaparTexto(NombreEmpleado)).AppendLine();
            // The last value has no trailing comma, because alm_comentarios closes the column
            // list.
            strSQL.AppendFormat("'{0}'", EscaparTexto(Comentarios)).AppendLine();
            strSQL.AppendLine(");");
            //Resultado
            return strSQL.ToString();
        }
        /// <summary>
        /// Borrar Traspaso
        /// </summary>
        public bool BorrarTraspaso(Int32 IdTraspaso)
        {
            //Variables
            bool bRes = false;

            // In the Nube backend this removes only the header row. Detail lines, which carry the
            // same id in det_id, are removed separately through BorrarTraspasoDetalle.
            if (claseTemporal.NubeAmazon == true)
            {
                bRes = ClassTraspasosMy.BorrarTraspaso(IdTraspaso);
            }
            else
            {
                bRes = ClassTraspasos.BorrarTraspaso(IdTraspaso);
            }

            //Resultado
            return bRes;
        }
        /// <summary>
        /// Borrar Traspaso Facturacion
        /// </summary>
        public String BorrarTraspasoStr(String idtraspaso)
        {
            //Variables
            StringBuilder strSQL = new StringBuilder();

            // Builds the delete text only. As in the other Str methods, the id is taken as
            // unquoted text, so a script variable name can be used here too.
            strSQL.AppendLine("DELETE FROM almacenestraspasos ");
            strSQL.AppendFormat("WHERE alm_id = {0};", idtraspaso).AppendLine();
            //Resultado
            return strSQL.ToString();
        }
        /// <summary>
        /// Actualizar Comentarios
        /// </summary>
        public bool UpdateComentarios(Int32 IdTraspaso, String Comentarios)
        {
            //Variables
            bool bRes = false;

            // The Nube backend's UPDATE changes only alm_comentarios and leaves the date, ids and
            // names of the transfer as they were.
            if (claseTemporal.NubeAmazon == true)
            {
                bRes = ClassTraspasosMy.UpdateComentarios(IdTraspaso, Comentarios);
            }
            else
            {
                bRes = ClassTraspasos.UpdateComentarios(IdTraspaso, Comentarios);
            }

            //Resultado
            return bRes;
        }
        /// <summary>
        /// Siguiente IdTraspaso
        /// </summary>
        public String SiguienteIdTraspaso(String idtraspaso)
        {
            //Variables
            String strIf = ClassC.CondicionIf();
            // Returns one SET statement, ended by a newline, that assigns the named variable the
            // largest alm_id plus one. The function named by CondicionIf wraps MAX(alm_id) with 0
            // as its second argument, so if that yields 41 the variable gets 42. The id is worked
            // out when the script runs, not here, so this text must come before the insert texts
            // that use the same variable name.
            return "SET " + idtraspaso + " = (SELECT " + strIf + "(MAX(alm_id), 0) + 1 AS alm_id FROM almacenestraspasos);" + Environment.NewLine;
        }
        /// <summary>
        /// Leer Traspaso
        /// </summary>
        public DataTable LeerTraspaso(Int32 IdTraspaso)
        {
            //Variables
            DataTable dt = new DataTable();

            // The empty DataTable created above is replaced in both branches, so the caller gets
            // whatever table the chosen backend returns.
            if (claseTemporal.NubeAmazon == true)
            {
                dt = ClassTraspasosMy.LeerTraspaso(IdTraspaso);
            }
            else
            {
                dt = ClassTraspasos.LeerTraspaso(IdTraspaso);
            }

            //Resultado
            return dt;
        }
        /// <summary>
        /// Leer Traspasos
        /// </summary>
        public DataTable LeerTraspasos(String Letra)
        {
            //Variables
            DataTable dt = new DataTable();

            // In the Nube backend the text is read as a transfer id, and text that is not a whole
            // number looks up id 0.
            if (claseTemporal.NubeAmazon == true)
            {
                dt = ClassTraspasosMy.LeerTraspasos(Letra);
            }
            else
            {
                dt = ClassTraspasos.LeerTraspasos(Letra);
            }

            //Resultado
            return dt;
        }
        /// <summary>
        /// Leer Traspasos
        /// </summary>
        public DataTable LeerTraspasos(int Mes)
        {
            //Variables
            DataTable dt = new DataTable();

            // In the Nube backend this covers only the current calendar year, narrowed to one
            // month when Mes is above zero, newest first.
            if (claseTemporal.NubeAmazon == true)
            {
                dt = ClassTraspasosMy.LeerTraspasos(Mes);
            }
            else
            {
                dt = ClassTraspasos.LeerTraspasos(Mes);
            }

            //Resultado
            return dt;
        }
        /// <summary>
        /// Leer Traspasos
        /// </summary>
        public DataTable LeerTraspasos(DateTime FechaInicio, DateTime FechaFin)
        {
            //Variables
            DataTable dt = new DataTable();

            // In the Nube backend both ends are whole days, from the start of FechaInicio's day to
            // 23:59:59 of FechaFin's day, whatever times the arguments hold.
            if (claseTemporal.NubeAmazon == true)
            {
                dt = ClassTraspasosMy.LeerTraspasos(FechaInicio, FechaFin);
            }
            else
            {
                dt = ClassTraspasos.LeerTraspasos(FechaInicio, FechaFin);
            }

            //Resultado
            return dt;
        }



        /// <summary>
        /// Insertar Traspaso Detalle
        /// </summary>
        public bool InsertTraspasoDetalle(Int32 IdTraspaso,
            String Cantidad, string Cantidad2, String Descripcion,
         int idumc, decimal contenido, int idumv, decimal cantidadfinal,
         String Costo, string CostoImporte,
         String Precio, String Importe,
            int Idarticulo)
        {
            //Variables
            bool bRes = false;

            // IdTraspaso is the id of the header the line belongs to, and the Nube backend stores
            // it in det_id, so every line of one transfer shares that value. Quantities and money
            // amounts travel as strings, while contenido and cantidadfinal are decimals.
            if (claseTemporal.NubeAmazon == true)
            {
                bRes = ClassTraspasosMy.InsertTraspasoDetalle(IdTraspaso, Cantidad, Cantidad2, Descripcion, 
                    idumc, contenido, idumv, cantidadfinal,
                    Costo, CostoImporte, Precio, Importe, 
                    Idarticulo);
            }
            else
            {
                bRes = ClassTraspasos.InsertTraspasoDetalle(IdTraspaso, Cantidad, Cantidad2, Descripcion,
                    idumc, contenido, idumv, cantidadfinal,
                    Costo, CostoImporte, Precio, Importe, 
                    Idarticulo);
            }
            //Resultado
            return bRes;
        }
        /// <summary>
        /// Insertar Traspaso Detalle Facturacion
        /// </summary>
        public String InsertTraspasoDetalleStr(String idtraspaso,
        String Cantidad, String Cantidad2, String Descripcion,
         int idumc, decimal contenido, int idumv, int idumv2, decimal cantidadfinal,
         String Costo, string iva, string impuestos, string CostoImporte,
         String Precio, String Importe,
            int Idarticulo)
        {
            //Variables
            StringBuilder strSQL = new StringBuilder();

            // This script form writes sixteen columns, three more than InsertTraspasoDetalle
            // takes: det_idumv2, det_iva and det_impuestos. Quantities, costs, taxes, prices and
            // amounts are quoted strings. The unit ids, contenido, cantidadfinal and the article
            // id are written as bare numbers.
            strSQL.AppendLine("INSERT almacenestraspasosdetalle (");
            strSQL.AppendLine("det_id, ");
            strSQL.AppendLine("det_cantidad, ");
            strSQL.AppendLine("det_cantidad2, ");
            strSQL.AppendLine("det_descripcion, ");
            strSQL.AppendLine("det_idumc, ");
            strSQL.AppendLine("det_contenido, ");
            strSQL.AppendLine("det_idumv, ");
            strSQL.AppendLine("det_idumv2, ");
            strSQL.AppendLine("det_cantidadfinal, ");
            strSQL.AppendLine("det_costo, ");
            strSQL.AppendLine("det_iva, ");
            strSQL.AppendLine("det_impuestos, ");
            strSQL.AppendLine("det_costoimporte, ");
            strSQL.AppendLine("det_precio, ");
            strSQL.AppendLine("det_importe, ");
            strSQL.AppendLine("det_idarticulo");
            strSQL.AppendLine(") VALUES (");
            // As in InsertTraspasoStr, the header id is unquoted so a script variable can stand
            // here. It goes into det_id, which links the line to its header.
            strSQL.AppendFormat("{0},", idtraspaso).AppendLine();
            strSQL.AppendFormat("'{0}',", EscaparTexto(Cantidad)).AppendLine();
            strSQL.AppendFormat("'{0}',", EscaparTexto(Cantidad2)).AppendLine();
            strSQL.AppendFormat("'{0}',", EscaparTexto(Descripcion)).AppendLine();
            // Decimal values are formatted with the invariant culture, so contenido 1.5 always
            // prints as 1.5 and cannot split the value list.
            strSQL.AppendFormat("{0},", idumc).AppendLine();
            strSQL.AppendFormat(CultureInfo.InvariantCulture, "{0},", contenido).AppendLine();
            strSQL.AppendFormat("{0},", idumv).AppendLine();
            strSQL.AppendFormat("{0},", idumv2).AppendLine();
            strSQL.AppendFormat(CultureInfo.InvariantCulture, "{0},", cantidadfinal).AppendLine();
            strSQL.AppendFormat("'{0}',", EscaparTexto(Costo)).AppendLine();
            strSQL.AppendFormat("'{0}',", EscaparTexto(iva)).AppendLine();
            strSQL.AppendFormat("'{0}',", EscaparTexto(impuestos)).AppendLine();
            strSQL.AppendFormat("'{0}',", EscaparTexto(CostoImporte)).AppendLine();
            strSQL.AppendFormat("'{0}',", EscaparTexto(Precio)).AppendLine();
            strSQL.AppendFormat("'{0}',", EscaparTexto(Importe)).AppendLine();
            // No trailing comma follows the last value, because det_idarticulo closes the column
            // list.
            strSQL.AppendFormat("{0}", Idarticulo).AppendLine();
            strSQL.AppendLine(");");
            //Resultado
            return strSQL.ToString();
        }
        /// <summary>
        /// Borrar Traspaso Detalle
        /// </summary>
        public bool BorrarTraspasoDetalle(Int32 IdTraspaso)
        {
            //Variables
            bool bRes = false;

            // In the Nube backend this deletes every detail line whose det_id is the given
            // transfer id, not a single line.
            if (claseTemporal.NubeAmazon == true)
            {
                bRes = ClassTraspasosMy.BorrarTraspasoDetalle(IdTraspaso);
            }
            else
            {
                bRes = ClassTraspasos.BorrarTraspasoDetalle(IdTraspaso);
            }

            //Resultado
            return bRes;
        }
        /// <summary>
        /// Borrar Traspaso Detalle Facturacion
        /// </summary>
        public String BorrarTraspasoDetalleStr(String idtraspaso)
        {
            //Variables
            StringBuilder strSQL = new StringBuilder();

            // Matches on det_id, so the text removes all lines of the transfer at once.
            strSQL.AppendLine("DELETE FROM almacenestraspasosdetalle ");
            strSQL.AppendFormat("WHERE det_id = {0};", idtraspaso).AppendLine();
            //Resultado
            return strSQL.ToString();
        }
        /// <summary>
        /// Leer Traspaso Detalle
        /// </summary>
        public DataTable LeerTraspasoDetalle(Int32 IdTraspaso)
        {
            //Variables
            DataTable dt = new DataTable();

            // Returns all lines of the transfer, since they share its id in det_id.
            if (claseTemporal.NubeAmazon == true)
            {
                dt = ClassTraspasosMy.LeerTraspasoDetalle(IdTraspaso);
            }
            else
            {
                dt = ClassTraspasos.LeerTraspasoDetalle(IdTraspaso);
            }

            //Resultado
            return dt;
        }

    }
}
