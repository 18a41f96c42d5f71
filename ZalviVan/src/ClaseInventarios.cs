/*
 * Builds MySQL statement text for inventories, inventory details, warehouse adjustments and stock
 * history snapshots, and sends reads and immediate writes to one of two backends. Each routing
 * method reads the static flag claseTemporal.NubeAmazon on every call, forwards its arguments
 * unchanged to ClassInvMy when the flag is true and to ClassInv otherwise, and returns that
 * backend's result. Because the flag is shared static state, changing it redirects all later
 * calls. The string builders run nothing: they return statements for callers to concatenate into a
 * batch and run elsewhere. All of them end with a line break except the 15-argument InsertAjustes.
 * InsertAjustes(DataTable, string) mixes both styles: it reads local details through ClassInvLoc
 * and chains several statements per adjustment into one script.
 */
using System;
using System.Text;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Keeps no state of its own beyond the four helper instances created with each object, and no
    /// method reassigns them, so methods can be called independently.
    /// </summary>
    public class claseInventarios
    {
        /// <summary>
        /// Target of every routing method whenever claseTemporal.NubeAmazon is false.
        /// </summary>
        private claseInventariosNube ClassInv = new claseInventariosNube();
        /// <summary>
        /// Target of every routing method whenever claseTemporal.NubeAmazon is true. It receives
        /// exactly the same arguments, in the same order, as ClassInv would.
        /// </summary>
        private claseInventariosNubeMy ClassInvMy = new claseInventariosNubeMy();
        /// <summary>
        /// Used only by InsertAjustes(DataTable, string), to read local adjustment details and to
        /// produce the delete and detail-insert pieces of its script. The flag does not affect it.
        /// </summary>
        private claseInventariosLocal ClassInvLoc = new claseInventariosLocal();
        /// <summary>
        /// Used only in InsertAjustes(DataTable, string): its DatatableWhithRows result decides
        /// whether a detail table read from ClassInvLoc lets the script continue.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Every text value placed between single quotes in the generated SQL passes through here.
        /// A null input stays null, and string.Format renders a null argument as empty text, so a
        /// null name ends up as '' in the statement rather than SQL NULL.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Returns one INSERT into inventarios without running it. No id column is written, so the
        /// header's key comes from the table itself. The five text values are escaped and quoted;
        /// the ids and the two adjustment totals go in unquoted.
        /// </summary>
        public string InsertInventarioStr(DateTime Fecha, int IdUsuario, string NombreUsuario,
            decimal AjustePositivo, decimal AjusteNegativo, int IdSucursal, string NombreSucursal,
            int IdAlmacen, string NombreAlmacen, int IdMotivo, string NombreMotivo,
            string Observaciones, DateTime FechaCaptura)
        {
            return string.Format(
                "INSERT inventarios " + //** 0
                "(inv_fecha, " +  //** 1
                "inv_idusuario, " +  //** 2
                "inv_nombreusuario, " +  //** 3
                "inv_ajustepositivo, " +  //** 4
                "inv_ajustenegativo, " +  //** 5
                "inv_idsucursal, " +  //** 6
                "inv_sucursal, " +  //** 7
                "inv_idalmacen, " +  //** 8
                "inv_almacen, " +  //** 9
                "inv_idmotivo, " +  //** 10
                "inv_motivo, " + //** 11
                "inv_observaciones, " +  //** 12
                "inv_fechacaptura) " +  //** 13
                "VALUES " + //** 14
                "(" +  //** 15
                "'{0}'," +  //** 16
                "{1}," + //** 17
                "'{2}'," + //** 18
                "{3}," + //** 19
                "{4}," +  //** 20
                "{5}," + //** 21
                "'{6}'," + //** 22
                "{7}," + //** 23
                "'{8}'," + //** 24
                "{9}," + //** 25
                "'{10}'," + //** 26
                "'{11}'," + //** 27
                "'{12}' " + //** 28
                ");" //** 29
                + Environment.NewLine,
            Fecha.ToString("yyyy-MM-dd HH:mm:ss"), IdUsuario, EscaparTexto(NombreUsuario), AjustePositivo, AjusteNegativo, IdSucursal, EscaparTexto(NombreSucursal),
            IdAlmacen, EscaparTexto(NombreAlmacen), IdMotivo, EscaparTexto(NombreMotivo), EscaparTexto(Observaciones), FechaCaptura.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        /// <summary>
        /// Reads one inventory header by id from whichever backend the flag selects at the moment
        /// of the call.
        /// </summary>
        public DataTable LeerInventario(int IdInventario)
        {
            // This empty table is always overwritten by the backend result, so callers receive
            // exactly what the backend returns.
            DataTable dt = new DataTable();
            if(claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerInventario(IdInventario);
            else
                dt = ClassInv.LeerInventario(IdInventario);

            return dt;
        }

        /// <summary>
        /// Month-based listing for one branch. The paging values limite, inicio and tamanio pass
        /// through untouched, so any paging rules belong to the backend.
        /// </summary>
        public DataTable LeerInventarios(int IdSucursal, int Mes, bool limite, int inicio, int tamanio)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerInventarios(IdSucursal, Mes, limite, inicio, tamanio);
            else
                dt = ClassInv.LeerInventarios(IdSucursal, Mes, limite, inicio, tamanio);

            return dt;
        }

        /// <summary>
        /// Same listing as the month overload, but filtered by the Inicio–Fin range. The
        /// capitalised Inicio is the range start, while the lowercase inicio is the paging offset.
        /// </summary>
        public DataTable LeerInventarios(int IdSucursal, DateTime Inicio, DateTime Fin, bool limite, int inicio, int tamanio)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerInventarios(IdSucursal, Inicio, Fin, limite, inicio, tamanio);
            else
                dt = ClassInv.LeerInventarios(IdSucursal, Inicio, Fin, limite, inicio, tamanio);

            return dt;
        }

        /// <summary>
        /// Returns the backend's text for the given argument. The empty default is always replaced
        /// by the result of one of the two backends.
        /// </summary>
        public string UltimoInventarioIngresado(string idinventario)
        {
            string dt = string.Empty;
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.UltimoInventarioIngresado(idinventario);
            else
                dt = ClassInv.UltimoInventarioIngresado(idinventario);

            return dt;
        }

        /// <summary>
        /// Returns one INSERT into inventariosdetalle. IdInventario is a string placed unquoted and
        /// unescaped at {0}, so whatever text the caller supplies becomes the value verbatim.
        /// Codigo, CodigoAlterno, NombreArticulo, UM and UM2 are escaped and quoted, and the
        /// fifteen numeric arguments are written unquoted.
        /// </summary>
        public string InsertInventarioDetalleStr(string IdInventario, int IdArticulo, string Codigo, string CodigoAlterno, 
            string NombreArticulo, string UM, decimal ExistenciaSistema, decimal Ajuste, decimal NuevaExistencia,
            decimal CostoUnitario, string UM2, decimal ExistenciaSistema2, decimal Ajuste2, decimal NuevaExistencia2,
            int IdMoneda, decimal AjustePositivo, decimal AjusteNegativo, int IdMarca, int IdFiltro1, int IdFiltro2, int SumResAju)
        {
            // Columns and arguments are matched only by position, {0} through {20}. A new column
            // must be added at the same position in the column list, the VALUES list and the
            // argument list, or values land in the wrong columns.
            return string.Format(
                "INSERT inventariosdetalle " + //** 0
                "(inv_idinventario, " +  //** 1
                "inv_idarticulo, " + //** 2
                "inv_codigo, " + //** 3
                "inv_codigoalterno, " + //** 4
                "inv_nombre, " +  //** 5
                "inv_um, " +  //** 6
                "inv_existencia, " + //** 7
                "inv_ajuste, " + //** 8
                "inv_nuevaexistencia, " + //** 9
                "inv_costounitario, " + //** 10
                "inv_um2, " + //** 11
                "inv_existencia2, " + //** 12
                "inv_ajuste2, " + //** 13
                "inv_nuevaexistencia2, " + //** 14
                "inv_idmoneda, " + //** 15
                "inv_ajustepositivo, " + //** 16
                "inv_ajustenegativo, " + //** 17
                "inv_idmarca, " + //** 18
                "inv_idfiltro1, " + //** 19
                "inv_idfiltro2, " + //** 20
                "inv_sumresaju) " + //** 21
                "VALUES " + //** 22
                "(" + //** 23
                "{0}," + //** 24
                "{1}," + //** 25
                "'{2}'," + //** 26
                "'{3}'," + //** 27
                "'{4}'," + //** 28
                "'{5}'," + //** 29
                "{6}," + //** 30
                "{7}," + //** 31
                "{8}," + //** 32
                "{9}," +  //** 33
                "'{10}'," + //** 34
                "{11}," + //** 35
                "{12}," + //** 36
                "{13}," + //** 37
                "{14}," + //** 38
                "{15}," + //** 39
                "{16}," + //** 40
                "{17}," +  //** 41
                "{18}," +  //** 42
                "{19}," +//** 43
                "{20}" +//** 44
                ");" //** 45
                + Environment.NewLine,
            IdInventario, IdArticulo, EscaparTexto(Codigo), EscaparTexto(CodigoAlterno), EscaparTexto(NombreArticulo), EscaparTexto(UM), ExistenciaSistema, Ajuste, NuevaExistencia,
            CostoUnitario, EscaparTexto(UM2), ExistenciaSistema2, Ajuste2, NuevaExistencia2, IdMoneda, AjustePositivo, AjusteNegativo,
            IdMarca, IdFiltro1, IdFiltro2, SumResAju);
        }

        /// <summary>
        /// Detail rows of one inventory, taken from the backend chosen by the flag.
        /// </summary>
        public DataTable LeerInventarioDetalle(int IdInventario)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerInventarioDetalle(IdInventario);
            else
                dt = ClassInv.LeerInventarioDetalle(IdInventario);

            return dt;
        }

        /// <summary>
        /// Detail history for one article in one branch, filtered by month. Mes is forwarded as
        /// given, with no range check here.
        /// </summary>
        public DataTable LeerInventarioDetalle(int IdSucursal, int IdArticulo, int Mes)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerInventarioDetalle(IdSucursal, IdArticulo, Mes);
            else
                dt = ClassInv.LeerInventarioDetalle(IdSucursal, IdArticulo, Mes);

            return dt;
        }

        /// <summary>
        /// Same as the month overload, but bounded by Inicio and Fin instead of a month number.
        /// </summary>
        public DataTable LeerInventarioDetalle(int IdSucursal, int IdArticulo, DateTime Inicio, DateTime Fin)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerInventarioDetalle(IdSucursal, IdArticulo, Inicio, Fin);
            else
                dt = ClassInv.LeerInventarioDetalle(IdSucursal, IdArticulo, Inicio, Fin);

            return dt;
        }

        /// <summary>
        /// ListaArticulosVendidos is forwarded as raw text; the format it must follow is decided by
        /// the backend, not here.
        /// </summary>
        public DataTable LeerInventarioDetalle(int IdSucursal, string ListaArticulosVendidos, int Mes)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerInventarioDetalle(IdSucursal, ListaArticulosVendidos, Mes);
            else
                dt = ClassInv.LeerInventarioDetalle(IdSucursal, ListaArticulosVendidos, Mes);

            return dt;
        }

        /// <summary>
        /// Date-range form of the article-list lookup, forwarded with the list text unchanged.
        /// </summary>
        public DataTable LeerInventarioDetalle(int IdSucursal, string ListaArticulosVendidos, DateTime Inicio, DateTime Fin)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerInventarioDetalle(IdSucursal, ListaArticulosVendidos, Inicio, Fin);
            else
                dt = ClassInv.LeerInventarioDetalle(IdSucursal, ListaArticulosVendidos, Inicio, Fin);

            return dt;
        }

        /// <summary>
        /// Takes the same parameters as InsertInventarioStr, but writes at once through the
        /// selected backend and returns its success flag instead of returning SQL text.
        /// </summary>
        public bool InsertPreInventario(DateTime Fecha, int IdUsuario, string NombreUsuario,
            decimal AjustePositivo, decimal AjusteNegativo, int IdSucursal, string NombreSucursal,
            int IdAlmacen, string NombreAlmacen, int IdMotivo, string NombreMotivo,
            string Observaciones, DateTime FechaCaptura)
        {
            bool ok = false;
            if (claseTemporal.NubeAmazon)
                ok = ClassInvMy.InsertPreInventario(Fecha, IdUsuario, NombreUsuario,
                 AjustePositivo, AjusteNegativo, IdSucursal, NombreSucursal,
                 IdAlmacen, NombreAlmacen, IdMotivo, NombreMotivo,
                 Observaciones, FechaCaptura);
            else
                ok = ClassInv.InsertPreInventario(Fecha, IdUsuario, NombreUsuario,
                 AjustePositivo, AjusteNegativo, IdSucursal, NombreSucursal,
                 IdAlmacen, NombreAlmacen, IdMotivo, NombreMotivo,
                 Observaciones, FechaCaptura);

            return ok;
        }

        /// <summary>
        /// Reads one pre-inventory header by id through the selected backend.
        /// </summary>
        public DataTable LeerPreInventario(int IdInventario)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerPreInventario(IdInventario);
            else
                dt = ClassInv.LeerPreInventario(IdInventario);

            return dt;
        }

        /// <summary>
        /// Lists pre-inventories for a month. Unlike LeerInventarios, this takes no branch or
        /// paging arguments.
        /// </summary>
        public DataTable LeerPreInventarios(int Mes)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerPreInventarios(Mes);
            else
                dt = ClassInv.LeerPreInventarios(Mes);

            return dt;
        }

        /// <summary>
        /// Lists pre-inventories whose dates fall between Inicio and Fin, as the backend interprets
        /// that range.
        /// </summary>
        public DataTable LeerPreInventarios(DateTime Inicio, DateTime Fin)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerPreInventarios(Inicio, Fin);
            else
                dt = ClassInv.LeerPreInventarios(Inicio, Fin);

            return dt;
        }

        /// <summary>
        /// Returns the backend's integer. Here the default 0 is always overwritten, so a 0 result
        /// comes from the backend itself.
        /// </summary>
        public int UltimoPreInventarioIngresado()
        {
            int dt = 0;
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.UltimoPreInventarioIngresado();
            else
                dt = ClassInv.UltimoPreInventarioIngresado();

            return dt;
        }

        /// <summary>
        /// Same parameters as InsertInventarioDetalleStr, except that IdInventario is an int here.
        /// The row is written immediately through the backend, and only its success flag comes
        /// back.
        /// </summary>
        public bool InsertPreInventarioDetalle(int IdInventario, int IdArticulo, string Codigo, string CodigoAlterno, 
            string NombreArticulo, string UM, decimal ExistenciaSistema, decimal Ajuste, decimal NuevaExistencia,
            decimal CostoUnitario, string UM2, decimal ExistenciaSistema2, decimal Ajuste2, decimal NuevaExistencia2,
            int IdMoneda, decimal AjustePositivo, decimal AjusteNegativo, int IdMarca, int IdFiltro1, int IdFiltro2, int SumResAju)
        {
            bool ok = false;
            if (claseTemporal.NubeAmazon)
                ok = ClassInvMy.InsertPreInventarioDetalle(IdInventario, IdArticulo, Codigo, CodigoAlterno,
                    NombreArticulo, UM, ExistenciaSistema, Ajuste, NuevaExistencia,
                    CostoUnitario, UM2, ExistenciaSistema2, Ajuste2, NuevaExistencia2,
                    IdMoneda, AjustePositivo, AjusteNegativo, IdMarca, IdFiltro1, IdFiltro2, SumResAju);
            else
                ok = ClassInv.InsertPreInventarioDetalle(IdInventario, IdArticulo, Codigo, CodigoAlterno,
                    NombreArticulo, UM, ExistenciaSistema, Ajuste, NuevaExistencia,
                    CostoUnitario, UM2, ExistenciaSistema2, Ajuste2, NuevaExistencia2,
                    IdMoneda, AjustePositivo, AjusteNegativo, IdMarca, IdFiltro1, IdFiltro2, SumResAju);

            return ok;
        }

        /// <summary>
        /// Detail rows of one pre-inventory from the selected backend.
        /// </summary>
        public DataTable LeerPreInventarioDetalle(int IdInventario)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerPreInventarioDetalle(IdInventario);
            else
                dt = ClassInv.LeerPreInventarioDetalle(IdInventario);

            return dt;
        }

        /// <summary>
        /// Builds one script from a table of adjustment header rows, each carrying the almaju_*
        /// columns read below. For each row it loads local details by that row's almaju_id and,
        /// when they pass the check, appends a group of statements. Every group uses the same idaju
        /// argument; the row's own almaju_id only selects which details are read. An empty table
        /// returns an empty string.
        /// </summary>
        public string InsertAjustes(DataTable dtAjustes, string idaju)
        {
            string dt = string.Empty;
            foreach (DataRow dr in dtAjustes.Rows)
            {
                // Convert.ToInt32 throws on DBNull, so every row must hold a non-null almaju_id.
                // The same applies to each numeric and date column converted below.
                int idx = Convert.ToInt32(dr["almaju_id"]);
                DataTable dtx = ClassInvLoc.LeerAjusteDetalleTabla(idx);
                // Only when this returns true for the detail table are the row's header columns
                // read and its statements generated.
                if (ClassAb.DatatableWhithRows(dtx))
                {
                    int idproveedor = Convert.ToInt32(dr["almaju_idproveedor"]);
                    int idsucursal = Convert.ToInt32(dr["almaju_idsucursal"]);
                    int idterminal = Convert.ToInt32(dr["almaju_idterminal"]);
                    int idalmacen = Convert.ToInt32(dr["almaju_idalmacen"]);
                    int idempleado = Convert.ToInt32(dr["almaju_idempleado"]);
                    DateTime fecha = Convert.ToDateTime(dr["almaju_fecha"]);
                    // Every adjustment written by this method gets this year-1900 value as its
                    // inventory date and inventariado 0. The source row's own values for these two
                    // columns are never read.
                    DateTime fechainventario = new DateTime(1900, 1, 1, 0, 0, 0); //** Fecha por Default
                    // Text columns use ToString, so a DBNull value becomes empty text instead of
                    // throwing.
                    string tipoajuste = dr["almaju_tipoajuste"].ToString();                    
                    string serie = dr["almaju_serie"].ToString();
                    string folio = dr["almaju_folio"].ToString();
                    DateTime fechadoc = Convert.ToDateTime(dr["almaju_fechadoc"]);
                    int idmoneda = Convert.ToInt32(dr["almaju_idmoneda"]);
                    string comentarios = dr["almaju_comentarios"].ToString();
                    int inventariado = 0;

                    // Pieces are joined in a fixed order: the SiguienteAjuste text,
                    // ClassInvLoc.DeleteAjuste, the header insert,
                    // ClassInvLoc.DeleteAjusteDetalle, then ClassInvLoc.InsertAjusteDetalle with
                    // the rows in dtx.
                    string cadenaBorrar = SiguienteAjuste(idaju);//** No modificar
                    cadenaBorrar += ClassInvLoc.DeleteAjuste(idaju);
                    // InsertAjustesBase ends its statement with a line break, unlike the
                    // 15-argument InsertAjustes, so the header insert sits on its own line before
                    // the next piece.
                    cadenaBorrar += InsertAjustesBase(idaju, idproveedor, idsucursal, idterminal, idalmacen, idempleado, fecha, fechainventario, tipoajuste, serie, folio, fechadoc, idmoneda, comentarios, inventariado);
                    cadenaBorrar += ClassInvLoc.DeleteAjusteDetalle(idaju);
                    cadenaBorrar += ClassInvLoc.InsertAjusteDetalle(idaju, dtx);
                    // Groups accumulate in row order. For example, two passing rows give two
                    // complete groups, one after the other.
                    dt += cadenaBorrar;
                }
                else
                {
                    // One row whose details fail the check throws away everything built for
                    // earlier rows and stops the loop. The caller therefore gets either a group
                    // for every row or an empty string.
                    dt = string.Empty;
                    break;
                }
            }
            return dt;
        }

        /// <summary>
        /// almaju_id is taken from the string idajuste and written at {0} unquoted and verbatim,
        /// while the other ids are ints. The three dates use yyyy-MM-dd HH:mm:ss, and tipoajuste,
        /// serie, folio and comentarios are escaped and quoted.
        /// </summary>
        public string InsertAjustesBase(string idajuste, int idproveedor, int idsucursal, int idterminal, int idalmacen, int idempleado,
            DateTime fecha, DateTime fechainventario, string tipoajuste, string serie, string folio, DateTime fechadoc,
            int idmoneda, string comentarios, int inventariado)
        {
            // Fifteen columns map to {0} through {14} by position. Quoted placeholders are 6 to 11
            // and 13; the rest are written bare.
            return string.Format(
                "INSERT almacenesajustes " +
                "(almaju_id, " +
                "almaju_idproveedor, " +
                "almaju_idsucursal, " +
                "almaju_idterminal, " +
                "almaju_idalmacen, " +
                "almaju_idempleado, " +
                "almaju_fecha, " +
                "almaju_fechainventario, " +
                "almaju_tipoajuste, " +
                "almaju_serie, " +
                "almaju_folio, " +
                "almaju_fechadoc, " +
                "almaju_idmoneda, " +
                "almaju_comentarios, " +
                "almaju_inventariado) " +
                "VALUES " + 
                "(" +
                "{0}, " +
                "{1}, " +
                "{2}, " +
                "{3}, " +
                "{4}, " +
                "{5}, " +
                "'{6}', " +
                "'{7}', " +
                "'{8}', " +
                "'{9}', " +
                "'{10}', " +
                "'{11}', " +
                "{12}, " +
                "'{13}', " +
                "{14} " +
                "); " + Environment.NewLine,
                idajuste, idproveedor, idsucursal, idterminal, idalmacen, idempleado,
                fecha.ToString("yyyy-MM-dd HH:mm:ss"), fechainventario.ToString("yyyy-MM-dd HH:mm:ss"), EscaparTexto(tipoajuste), EscaparTexto(serie), EscaparTexto(folio), fechadoc.ToString("yyyy-MM-dd HH:mm:ss"),
                idmoneda, EscaparTexto(comentarios), inventariado);
        }

        /// <summary>
        /// Produces the same INSERT as InsertAjustesBase from the same arguments. The only
        /// difference is that the text ends with "); " and no line break, so consecutive results
        /// are joined on one line.
        /// </summary>
        public string InsertAjustes(string idajuste, int idproveedor, int idsucursal, int idterminal, int idalmacen, int idempleado,
            DateTime fecha, DateTime fechainventario, string tipoajuste, string serie, string folio, DateTime fechadoc,
            int idmoneda, string comentarios, int inventariado)
        {
            return string.Format(
                "INSERT almacenesajustes " +
                "(almaju_id, " +
                "almaju_idproveedor, " +
                "almaju_idsucursal, " +
                "almaju_idterminal, " +
                "almaju_idalmacen, " +
                "almaju_idempleado, " +
                "almaju_fecha, " +
                "almaju_fechainventario, " +
                "almaju_tipoajuste, " +
                "almaju_serie, " +
                "almaju_folio, " +
                "almaju_fechadoc, " +
                "almaju_idmoneda, " +
                "almaju_comentarios, " +
                "almaju_inventariado) " +
                "VALUES " +
                "(" +
                "{0}, " +
                "{1}, " +
                "{2}, " +
                "{3}, " +
                "{4}, " +
                "{5}, " +
                "'{6}', " +
                "'{7}', " +
                "'{8}', " +
                "'{9}', " +
                "'{10}', " +
                "'{11}', " +
                "{12}, " +
                "'{13}', " +
                "{14} " +
                "); ",
                idajuste, idproveedor, idsucursal, idterminal, idalmacen, idempleado,
                fecha.ToString("yyyy-MM-dd HH:mm:ss"), fechainventario.ToString("yyyy-MM-dd HH:mm:ss"), EscaparTexto(tipoajuste), EscaparTexto(serie), EscaparTexto(folio), fechadoc.ToString("yyyy-MM-dd HH:mm:ss"),
                idmoneda, EscaparTexto(comentarios), inventariado);
        }

        /// <summary>
        /// Sets only the inventory date of one adjustment and runs it immediately through the
        /// selected backend, returning its success flag.
        /// </summary>
        public bool UpdateAjusteInventario(int idajuste, DateTime fechainventario)
        {
            bool ok = false;
            if (claseTemporal.NubeAmazon)
                ok = ClassInvMy.UpdateAjusteInventario(idajuste, fechainventario);
            else
                ok = ClassInv.UpdateAjusteInventario(idajuste, fechainventario);

            return ok;

        }

        /// <summary>
        /// Unlike the bool overload, this only returns text and also sets almaju_inventariado.
        /// AppendLine puts each clause on its own line, and the WHERE clause matches a single
        /// numeric almaju_id.
        /// </summary>
        public string UpdateAjusteInventario(int idajuste, DateTime fechainventario, int inventariado)
        {
            System.Text.StringBuilder actualizarAjuste = new System.Text.StringBuilder();
            actualizarAjuste.AppendLine("UPDATE almacenesajustes SET ");
            // The date is written in the same yyyy-MM-dd HH:mm:ss form used by the insert
            // builders, so values written here and by InsertAjustesBase share one text format.
            actualizarAjuste.AppendFormat("almaju_fechainventario = '{0}', ", fechainventario.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            actualizarAjuste.AppendFormat("almaju_inventariado = {0} ", inventariado).AppendLine();
            actualizarAjuste.AppendFormat("WHERE almaju_id = {0};", idajuste).AppendLine();
            return actualizarAjuste.ToString();
        }
        
        /// <summary>
        /// Reads one adjustment header by id through the selected backend.
        /// </summary>
        public DataTable LeerAjuste(int idajuste)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerAjuste(idajuste);
            else
                dt = ClassInv.LeerAjuste(idajuste);

            return dt;
        }

        /// <summary>
        /// Year and month arrive as separate integers and are forwarded along with the paging
        /// values, with no validation here.
        /// </summary>
        public DataTable LeerAjustes(int idsucursal, int anio, int mes, bool limite, int inicio, int tamanio)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerAjustes(idsucursal, anio, mes, limite, inicio, tamanio);
            else
                dt = ClassInv.LeerAjustes(idsucursal, anio, mes, limite, inicio, tamanio);

            return dt;
        }

        /// <summary>
        /// Date-range form of the adjustment listing. IdSucursal is forwarded as given, like
        /// idsucursal in the year/month overload.
        /// </summary>
        public DataTable LeerAjustes(int IdSucursal, DateTime Inicio, DateTime Fin, bool limite, int inicio, int tamanio)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerAjustes(IdSucursal, Inicio, Fin, limite, inicio, tamanio);
            else
                dt = ClassInv.LeerAjustes(IdSucursal, Inicio, Fin, limite, inicio, tamanio);

            return dt;
        }
        /// <summary>
        /// Returns the backend's text for the given argument. InsertAjustes places this text,
        /// unchanged, at the start of every group it builds.
        /// </summary>
        public string SiguienteAjuste(string variable)
        {
            string dt = string.Empty;
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.SiguienteAjuste(variable);
            else
                dt = ClassInv.SiguienteAjuste(variable);

            return dt;
        }
        
        /// <summary>
        /// Detail lines of one adjustment from the selected backend.
        /// </summary>
        public DataTable LeerAjusteDetalle(int idajuste)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerAjusteDetalle(idajuste);
            else
                dt = ClassInv.LeerAjusteDetalle(idajuste);

            return dt;
        }
        /// <summary>
        /// Summary form of the adjustment details. What it aggregates is decided by the backend.
        /// </summary>
        public DataTable LeerAjusteDetalleResumen(int idajuste)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerAjusteDetalleResumen(idajuste);
            else
                dt = ClassInv.LeerAjusteDetalleResumen(idajuste);

            return dt;
        }

        /// <summary>
        /// Returns an INSERT into almacenesexistenciashistorial. idexishist is a string written
        /// unquoted at {0}, and finalizado goes to aeh_fin as a bare number. A DateTime cannot be
        /// null, so even an unfinished snapshot carries whatever fechafinalizado value the caller
        /// passes.
        /// </summary>
        public string InsertExistenciaHistorial(string idexishist, int idsucursal, int idalmacen, DateTime fecha, int finalizado, DateTime fechafinalizado, string comentarios)
        {
            return string.Format(
                "INSERT almacenesexistenciashistorial " +
                "(aeh_id, " +
                "aeh_idsucursal, " +
                "aeh_idalmacen, " +
                "aeh_fecha, " +
                "aeh_fin, " +
                "aeh_fechafin, " +
                "aeh_comentarios) " +
                "VALUES " +
                "(" +
                "{0}," +
                "{1}," +
                "{2}," +
                "'{3}'," +
                "{4}," +
                "'{5}'," +
                "'{6}' " +
                ");" 
                + Environment.NewLine,
                idexishist, idsucursal, idalmacen, fecha.ToString("yyyy-MM-dd HH:mm:ss"), finalizado, fechafinalizado.ToString("yyyy-MM-dd HH:mm:ss"), EscaparTexto(comentarios));
        }
        /// <summary>
        /// Closes or reopens a snapshot by rewriting aeh_fin and aeh_fechafin for one id. The id is
        /// an int here, although the insert builder takes it as a string.
        /// </summary>
        public string UpdateExistenciaHistorial(int idexishist, int finalizado, DateTime fechafinalizado)
        {
            return string.Format(
                "UPDATE almacenesexistenciashistorial SET " +
                "aeh_fin = {0}, " +
                "aeh_fechafin = '{1}' " +
                "WHERE " +
                "aeh_id = {2}; " 
                + Environment.NewLine,
                finalizado, fechafinalizado.ToString("yyyy-MM-dd HH:mm:ss"), idexishist);
        }

        /// <summary>
        /// Writes the comments of one snapshot immediately through the backend; nothing is returned
        /// as SQL text.
        /// </summary>
        public bool UpdateExistenciaComentarios(int idrespaldo, string comentarios)
        {
            bool ok = false;
            if (claseTemporal.NubeAmazon)
                ok = ClassInvMy.UpdateExistenciaComentarios(idrespaldo, comentarios);
            else
                ok = ClassInv.UpdateExistenciaComentarios(idrespaldo, comentarios);

            return ok;
        }
        /// <summary>
        /// Removes only the snapshot header. Its rows in almacenesexistenciashistorialdet need
        /// DeleteExistenciaHistorialDet, so a script that removes both must include both
        /// statements.
        /// </summary>
        public string DeleteExistenciaHistorial(int idexishist)
        {
            return "DELETE FROM almacenesexistenciashistorial WHERE aeh_id = " + idexishist.ToString() + ";" + Environment.NewLine;
        }
         /// <summary>
         /// Returns the backend's text for the given snapshot argument, using the same pattern as
         /// SiguienteAjuste.
         /// </summary>
         public string SiguienteIdExisHist(string idexishist)
        {
            string dt = string.Empty;
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.SiguienteIdExisHist(idexishist);
            else
                dt = ClassInv.SiguienteIdExisHist(idexishist);

            return dt;
        }

        /// <summary>
        /// All fourteen filter, sort and paging values are forwarded unchanged. The backend
        /// receives the month, single-day and range dates together with mesdiarango and applies its
        /// own rules to them.
        /// </summary>
        public DataTable LeerExistenciaHistorial(string sucursales, string almacenes, bool fechafinalizado, string ordenarpor, string modoordenarpor,
            string mesdiarango, int anio, int mes, DateTime fechadia, DateTime fechainicio, DateTime fechafin, bool limite, int inicio, int tamanio)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerExistenciaHistorial(sucursales, almacenes, fechafinalizado, ordenarpor, modoordenarpor, mesdiarango, anio, mes, fechadia, fechainicio, fechafin, limite, inicio, tamanio);
            else
                dt = ClassInv.LeerExistenciaHistorial(sucursales, almacenes, fechafinalizado, ordenarpor, modoordenarpor, mesdiarango, anio, mes, fechadia, fechainicio, fechafin, limite, inicio, tamanio);

            return dt;
        }

        /// <summary>
        /// Reads one snapshot header by id through the selected backend.
        /// </summary>
        public DataTable LeerExistenciaHistorial(int idrespaldo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerExistenciaHistorial(idrespaldo);
            else
                dt = ClassInv.LeerExistenciaHistorial(idrespaldo);

            return dt;
        }

        /// <summary>
        /// Returns an INSERT into almacenesexistenciashistorialdet. Every value is written unquoted
        /// and no text column exists, so EscaparTexto is not used. The differences are split into
        /// positive and negative parts for both units, plus their costs.
        /// </summary>
        public string InsertExistenciaHistorialDet(string idexishist, int idarticulo, int idcla1, int idcla2, int idsucursal, int idalmacen, 
            decimal existencia, decimal existencia2, decimal existenciafinal, decimal existencia2final,
            decimal existenciadifpos, decimal existenciadifneg, decimal existencia2difpos, decimal existencia2difneg,
            decimal existenciadifposcosto, decimal existenciadifnegcosto, decimal existencia2difposcosto, decimal existencia2difnegcosto, decimal costom1)
        {
            // Nineteen columns map to {0} through {18} by position, so the column list, the VALUES
            // list and the argument list must change together.
            return string.Format(
                "INSERT almacenesexistenciashistorialdet " +
                "(" +
                "aehd_idhistorial, " +
                "aehd_idarticulo, " +
                "aehd_idcla1, " +
                "aehd_idcla2, " +
                "aehd_idsucursal, " +
                "aehd_idalmacen, " +
                "aehd_existencia, " +
                "aehd_existencia2, " +
                "aehd_existenciafinal, " +
                "aehd_existencia2final, " +
                "aehd_existenciadifpos, " +
                "aehd_existenciadifneg, " +
                "aehd_existencia2difpos, " +
                "aehd_existencia2difneg, " +
                "aehd_existenciadifposcosto, " +
                "aehd_existenciadifnegcosto, " +
                "aehd_existencia2difposcosto, " +
                "aehd_existencia2difnegcosto, " +
                "aehd_costom1 " +
                ") " +
                "VALUES " +
                "(" +
                "{0}," +
                "{1}," +
                "{2}," +
                "{3}," +
                "{4}," +
                "{5}," +
                "{6}," +
                "{7}," +
                "{8}," +
                "{9}," +
                "{10}," +
                "{11}," +
                "{12}," +
                "{13}," +
                "{14}," +
                "{15}," +
                "{16}," +
                "{17}," +
                "{18}" +
                ");"
                + Environment.NewLine,
                idexishist, idarticulo, idcla1, idcla2, idsucursal, idalmacen, existencia, existencia2, existenciafinal, existencia2final,
                existenciadifpos, existenciadifneg, existencia2difpos, existencia2difneg,
                existenciadifposcosto, existenciadifnegcosto, existencia2difposcosto, existencia2difnegcosto, costom1);
        }

        /// <summary>
        /// Updates the final stock and difference values of one article within one snapshot. The
        /// WHERE clause needs both the history id and the article id, so only that pair's row is
        /// touched.
        /// </summary>
        public string UpdateExistenciaHistorialDet(int idexishist, int idarticulo, decimal existenciafinal, decimal existencia2final, decimal existenciadifpos, decimal existenciadifneg, 
            decimal existencia2difpos, decimal existencia2difneg, decimal existenciadifposcosto, decimal existenciadifnegcosto, decimal existencia2difposcosto, decimal existencia2difnegcosto)
        {
            // The key values come last, at {10} and {11}, after the ten SET values. Reordering the
            // arguments without the placeholders would write ids into stock columns.
            return string.Format(
                "UPDATE almacenesexistenciashistorialdet SET " +
                "aehd_existenciafinal = {0}, " +
                "aehd_existencia2final = {1}, " +
                "aehd_existenciadifpos = {2}, " +
                "aehd_existenciadifneg = {3}, " +
                "aehd_existencia2difpos = {4}, " +
                "aehd_existencia2difneg = {5}, " +
                "aehd_existenciadifposcosto = {6}, " +
                "aehd_existenciadifnegcosto = {7}, " +
                "aehd_existencia2difposcosto = {8}, " +
                "aehd_existencia2difnegcosto = {9} " +
                "WHERE " +
                "aehd_idhistorial = {10} " +
                "AND aehd_idarticulo = {11};"
                + Environment.NewLine,
                existenciafinal, existencia2final, existenciadifpos, existenciadifneg, 
                existencia2difpos, existencia2difneg, existenciadifposcosto, existenciadifnegcosto,
                existencia2difposcosto, existencia2difnegcosto, idexishist, idarticulo);
        }

        /// <summary>
        /// Removes every detail row belonging to one snapshot id in a single statement.
        /// </summary>
        public string DeleteExistenciaHistorialDet(int idexishist)
        {
            return "DELETE FROM almacenesexistenciashistorialdet WHERE aehd_idhistorial = "  + idexishist.ToString() + ";" + Environment.NewLine;
        }


        /// <summary>
        /// Detail rows of one snapshot from the selected backend.
        /// </summary>
        public DataTable LeerExistenciaHistorialDet(int idrespaldo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerExistenciaHistorialDet(idrespaldo);
            else
                dt = ClassInv.LeerExistenciaHistorialDet(idrespaldo);

            return dt;
        }

        /// <summary>
        /// Article-level view of one snapshot. The grouping or joins behind it are defined by the
        /// backend.
        /// </summary>
        public DataTable LeerExistenciaHistorialArt(int idrespaldo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerExistenciaHistorialArt(idrespaldo);
            else
                dt = ClassInv.LeerExistenciaHistorialArt(idrespaldo);

            return dt;
        }

        /// <summary>
        /// View of one snapshot keyed on the cla1 classification, which matches aehd_idcla1 in the
        /// detail table.
        /// </summary>
        public DataTable LeerExistenciaHistorialCla1(int idrespaldo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerExistenciaHistorialCla1(idrespaldo);
            else
                dt = ClassInv.LeerExistenciaHistorialCla1(idrespaldo);

            return dt;
        }

        /// <summary>
        /// Counterpart of LeerExistenciaHistorialCla1 for the second classification, aehd_idcla2.
        /// </summary>
        public DataTable LeerExistenciaHistorialCla2(int idrespaldo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassInvMy.LeerExistenciaHistorialCla2(idrespaldo);
            else
                dt = ClassInv.LeerExistenciaHistorialCla2(idrespaldo);

            return dt;
        }

    }
}
