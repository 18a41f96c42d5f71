/*
 * Moves article data in and out of a SQL Server database through the claseConexion helper held in
 * ClassConexion, using its Speculum methods for every call. Each articulos-related table
 * (articulos, articuloscombos, articulosimagenes, articulostouch, articulosatributos,
 * articulosimpuestos, articulosretenciones, escalasdeprecioarticulos and
 * sucursalespreciosarticulos) has three methods: an insert that sends one row as a parameterized
 * SqlCommand, a delete that empties the whole table, and a read that returns all rows as a
 * DataTable, most in a fixed sort order. ResetSpeculumArticulos chains the whole-table deletes and
 * stops at the first failure. The aps tables are handled one idtemp value at a time:
 * LeerApsArticuloIds lists the distinct ids, and each aps read or delete works only on the rows of
 * one id. Apart from the helper, no state is kept between calls, and every result is passed back
 * exactly as the helper returns it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace PelbeLix
{
    /// <summary>
    /// Each method builds a fresh command or query string, so an instance can be created with new
    /// and its methods called in any order.
    /// </summary>
    class claseSpeculum
    {
        /// <summary>
        /// Commands go to EjecutarComandoSpeculum and plain SQL text goes to LeerTablaSpeculum or
        /// LeerLongSpeculum. The bool, DataTable or long these return is handed back unchanged.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        public claseSpeculum()
        { }

        /// <summary>
        /// Writes one articulos row from 30 arguments, each bound to the column in the same
        /// position. Codigo, CodigoAlterno, Nombre, infoadicional, Factor and Observaciones travel
        /// as strings, and everything else as numbers or a date.
        /// </summary>
        public bool InsertArticulo(long Consecutivo, DateTime Fecha, int IdArticulo, string Codigo, string CodigoAlterno, string Nombre, string infoadicional, int IdPresentacion, string Factor, int IdUM, int IdUM2, int IdClaveSat, int IdMoneda, int IdMarca, int IdFiltro1, int IdFiltro2, int Tiempo, int IdAreaProduccion, int IdTipoRecurso, int Combo, int Paquetes, int IdPater, int Oferta, int Envase, int MismoPrecioSucursales, int Comisionable, int Favorito, int Variantes, string Observaciones, int Statuss)
        {
            // T-SQL accepts INSERT without INTO, so the statement is valid as written. Each piece
            // ends in a space or comma so the joined text keeps its tokens apart.
            string SQL = "INSERT articulos ";

            // The column list and the VALUES list pair up by position. Adding, removing or moving
            // a column means doing the same in both lists and adding the matching parameter;
            // otherwise the server rejects a count mismatch, or values land in the wrong columns.
            SQL += "(art_consecutivo, ";
            SQL += "art_consecutivofecha, ";
            SQL += "art_id, ";
            SQL += "art_codigo, ";
            SQL += "art_codigoalterno, ";
            SQL += "art_nombre, ";
            SQL += "art_infoadicional, ";
            SQL += "art_idpresentacioncompra, ";
            SQL += "art_factor, ";
            SQL += "art_idum, ";
            SQL += "art_idum2, ";
            SQL += "art_idclavesat, ";
            SQL += "art_idmoneda, ";
            SQL += "art_idmarca, ";
            SQL += "art_idfiltro1, ";
            SQL += "art_idfiltro2, ";
            SQL += "art_tiempo, ";
            SQL += "art_idareaproduccion, ";
            SQL += "art_idtiporecurso, ";
            SQL += "art_combo, ";
            SQL += "art_paquete, ";
            SQL += "art_idpater, ";
            SQL += "art_oferta, ";
            SQL += "art_envase, ";
            SQL += "art_mismopreciosucursales, ";
            SQL += "art_comisionable, ";
            SQL += "art_favorito, ";
            SQL += "art_variantes, ";
            SQL += "art_observaciones, ";
            SQL += "art_status) ";

            SQL += "VALUES ";

            SQL += "(@art_consecutivo, ";
            SQL += "@art_consecutivofecha, ";
            SQL += "@art_id, ";
            SQL += "@art_codigo, ";
            SQL += "@art_codigoalterno, ";
            SQL += "@art_nombre, ";
            SQL += "@art_infoadicional, ";
            SQL += "@art_idpresentacioncompra, ";
            SQL += "@art_factor, ";
            SQL += "@art_idum, ";
            SQL += "@art_idum2, ";
            SQL += "@art_idclavesat, ";
            SQL += "@art_idmoneda, ";
            SQL += "@art_idmarca, ";
            SQL += "@art_idfiltro1, ";
            SQL += "@art_idfiltro2, ";
            SQL += "@art_tiempo, ";
            SQL += "@art_idareaproduccion, ";
            SQL += "@art_idtiporecurso, ";
            SQL += "@art_combo, ";
            SQL += "@art_paquete, ";
            SQL += "@art_idpater, ";
            SQL += "@art_oferta, ";
            SQL += "@art_envase, ";
            SQL += "@art_mismopreciosucursales, ";
            SQL += "@art_comisionable, ";
            SQL += "@art_favorito, ";
            SQL += "@art_variantes, ";
            SQL += "@art_observaciones, ";
            SQL += "@art_status)";

            // No connection is attached here. Running the command is left entirely to
            // EjecutarComandoSpeculum.
            SqlCommand Command = new SqlCommand(SQL);

            // AddWithValue infers each SQL type from the .NET value: long becomes bigint, DateTime
            // becomes datetime, int becomes int and string becomes nvarchar. A null string is
            // passed on as is, not turned into DBNull.Value.
            Command.Parameters.AddWithValue("@art_consecutivo", Consecutivo);
            Command.Parameters.AddWithValue("@art_consecutivofecha", Fecha);
            Command.Parameters.AddWithValue("@art_id", IdArticulo);
            Command.Parameters.AddWithValue("@art_codigo", Codigo);
            Command.Parameters.AddWithValue("@art_codigoalterno", CodigoAlterno);
            Command.Parameters.AddWithValue("@art_nombre", Nombre);
            Command.Parameters.AddWithValue("@art_infoadicional", infoadicional);
            Command.Parameters.AddWithValue("@art_idpresentacioncompra", IdPresentacion);
            Command.Parameters.AddWithValue("@art_factor", Factor);
            Command.Parameters.AddWithValue("@art_idum", IdUM);
            Command.Parameters.AddWithValue("@art_idum2", IdUM2);
            Command.Parameters.AddWithValue("@art_idclavesat", IdClaveSat);
            Command.Parameters.AddWithValue("@art_idmoneda", IdMoneda);
            Command.Parameters.AddWithValue("@art_idmarca", IdMarca);
            Command.Parameters.AddWithValue("@art_idfiltro1", IdFiltro1);
            Command.Parameters.AddWithValue("@art_idfiltro2", IdFiltro2);
            Command.Parameters.AddWithValue("@art_tiempo", Tiempo);
            Command.Parameters.AddWithValue("@art_idareaproduccion", IdAreaProduccion);
            Command.Parameters.AddWithValue("@art_idtiporecurso", IdTipoRecurso);
            Command.Parameters.AddWithValue("@art_combo", Combo);
            Command.Parameters.AddWithValue("@art_paquete", Paquetes);
            Command.Parameters.AddWithValue("@art_idpater", IdPater);
            Command.Parameters.AddWithValue("@art_oferta", Oferta);
            Command.Parameters.AddWithValue("@art_envase", Envase);
            Command.Parameters.AddWithValue("@art_mismopreciosucursales", MismoPrecioSucursales);
            Command.Parameters.AddWithValue("@art_comisionable", Comisionable);
            Command.Parameters.AddWithValue("@art_favorito", Favorito);
            Command.Parameters.AddWithValue("@art_variantes", Variantes);
            Command.Parameters.AddWithValue("@art_observaciones", Observaciones);
            Command.Parameters.AddWithValue("@art_status", Statuss);

            // No argument is checked here, so any rejection by the server surfaces only through
            // the helper's result.
            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        /// <summary>
        /// Changes art_consecutivo and nothing else, on rows whose art_id equals idarticulo. If no
        /// row has that id, nothing changes.
        /// </summary>
        public bool UpdateArticulos(int idarticulo, long consecutivo)
        {
            string SQL = "UPDATE articulos SET ";
            SQL += "art_consecutivo = @art_consecutivo ";
            SQL += "WHERE art_id = @art_id";

            SqlCommand Command = new SqlCommand(SQL);

            // @art_id is added before @art_consecutivo even though it comes later in the text.
            // SqlClient binds parameters by name, so their order in the collection does not
            // matter.
            Command.Parameters.AddWithValue("@art_id", idarticulo);
            Command.Parameters.AddWithValue("@art_consecutivo", consecutivo);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        /// <summary>
        /// There is no WHERE clause, so this empties the whole articulos table.
        /// ResetSpeculumArticulos calls it at the start of its chain.
        /// </summary>
        public bool DeleteArticulos()
        {
            string SQL = "DELETE FROM articulos";

            SqlCommand Command = new SqlCommand(SQL);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        /// <summary>
        /// Returns every column of every article row, lowest art_consecutivo first.
        /// </summary>
        public DataTable LeerArticulos()
        {
            string SQL = "SELECT * ";
            SQL += "FROM articulos ";
            SQL += "ORDER BY art_consecutivo ASC";

            return ClassConexion.LeerTablaSpeculum(SQL);
        }

        /// <summary>
        /// LeerLongSpeculum takes only SQL text, so the int is appended straight into it; for
        /// idarticulo 42 the query ends with WHERE art_id = 42.
        /// </summary>
        public long LeerArticuloConsecutivo(int idarticulo)
        {
            string SQL = "SELECT ";
            SQL += "art_consecutivo ";
            SQL += "FROM articulos ";
            SQL += "WHERE art_id = " + idarticulo;
            return ClassConexion.LeerLongSpeculum(SQL);
        }

        /// <summary>
        /// Links idarticulopadre and idarticulo in one articuloscombos row. cantidad is sent as a
        /// string, so any conversion to the column type happens on the server.
        /// </summary>
        public bool InsertArticuloCombo(int idarticulopadre, int idarticulo, string cantidad, int statuss)
        {
            string SQL = "INSERT articuloscombos ";
            SQL += "(com_idarticulopadre, ";
            SQL += "com_idarticulo, ";
            SQL += "com_cantidad, ";
            SQL += "com_status) ";
            SQL += "VALUES ";
            SQL += "(@com_idarticulopadre, ";
            SQL += "@com_idarticulo, ";
            SQL += "@com_cantidad, ";
            SQL += "@com_status)";

            SqlCommand Command = new SqlCommand(SQL);

            Command.Parameters.AddWithValue("@com_idarticulopadre", idarticulopadre);
            Command.Parameters.AddWithValue("@com_idarticulo", idarticulo);
            Command.Parameters.AddWithValue("@com_cantidad", cantidad);
            Command.Parameters.AddWithValue("@com_status", statuss);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        /// <summary>
        /// Empties articuloscombos entirely; this is the last step of ResetSpeculumArticulos.
        /// </summary>
        public bool DeleteArticuloCombo()
        {
            string SQL = "DELETE FROM articuloscombos ";

            SqlCommand Command = new SqlCommand(SQL);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        /// <summary>
        /// Sorted by com_idarticulo only, so rows that share that id come back in no guaranteed
        /// order.
        /// </summary>
        public DataTable LeerArticuloCombo()
        {
            string SQL = "SELECT * ";
            SQL += "FROM articuloscombos ";
            SQL += "ORDER BY com_idarticulo ASC ";

            return ClassConexion.LeerTablaSpeculum(SQL);
        }

        /// <summary>
        /// Stores four pictures for one article in a single row, each Byte[] sent as a binary
        /// parameter. A null array is passed as is, not as DBNull.Value.
        /// </summary>
        public bool InsertArticuloImagen(int idarticulo, Byte[] Foto1, Byte[] Foto2, Byte[] Foto3, Byte[] Foto4)
        {
            string SQL = "INSERT articulosimagenes ";
            SQL += "(art_id, ";
            SQL += "art_foto1, ";
            SQL += "art_foto2, ";
            SQL += "art_foto3, ";
            SQL += "art_foto4) ";
            SQL += "VALUES ";
            SQL += "(@art_id, ";
            SQL += "@art_foto1, ";
            SQL += "@art_foto2, ";
            SQL += "@art_foto3, ";
            SQL += "@art_foto4)";

            SqlCommand Command = new SqlCommand(SQL);

            Command.Parameters.AddWithValue("@art_id", idarticulo);
            Command.Parameters.AddWithValue("@art_foto1", Foto1);
            Command.Parameters.AddWithValue("@art_foto2", Foto2);
            Command.Parameters.AddWithValue("@art_foto3", Foto3);
            Command.Parameters.AddWithValue("@art_foto4", Foto4);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        /// <summary>
        /// Removes every articulosimagenes row, whatever article it belongs to.
        /// </summary>
        public bool DeleteArticuloImagen()
        {
            string SQL = "DELETE FROM articulosimagenes ";

            SqlCommand Command = new SqlCommand(SQL);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        /// <summary>
        /// There is no ORDER BY, so the server picks the row order and it can differ between calls.
        /// </summary>
        public DataTable LeerArticuloImagen()
        {
            string SQL = "SELECT * ";
            SQL += "FROM articulosimagenes";

            return ClassConexion.LeerTablaSpeculum(SQL);
        }

        /// <summary>
        /// Writes one articulostouch row. ColorA, ColorR, ColorG and ColorB go to four separate int
        /// columns, and the flag-like arguments are plain ints rather than bools.
        /// </summary>
        public bool InsertArticuloTouch(int IdArticulo, int IdCla1, int IdCla2, int Favorito, string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold, int LetraBlanca, int MostrarNombre, Byte[] Imagen, int ImgStretch, int Posicion, int PosicionCla2, int Statuss)
        {
            string SQL = "INSERT articulostouch ";
            SQL += "(artt_id, ";
            SQL += "artt_idcla1, ";
            SQL += "artt_idcla2, ";
            SQL += "artt_favorito, ";
            SQL += "artt_nombrecorto, ";
            // artt_a through artt_b share one line here and another in VALUES; keep both lines in
            // the same order.
            SQL += "artt_a, artt_r, artt_g, artt_b, ";
            SQL += "artt_bold, ";
            SQL += "artt_white, ";
            SQL += "artt_vernombre, ";
            SQL += "artt_imagen, ";
            SQL += "artt_imagenstretch, ";
            SQL += "artt_posicion, ";
            SQL += "artt_posicioncla2, ";
            SQL += "artt_status) ";
            SQL += "VALUES ";
            SQL += "(@artt_id, ";
            SQL += "@artt_idcla1, ";
            SQL += "@artt_idcla2, ";
            SQL += "@artt_favorito, ";
            SQL += "@artt_nombrecorto, ";
            SQL += "@artt_a, @artt_r, @artt_g, @artt_b, ";
            SQL += "@artt_bold, ";
            SQL += "@artt_white, ";
            SQL += "@artt_vernombre, ";
            SQL += "@artt_imagen, ";
            SQL += "@artt_imagenstretch, ";
            SQL += "@artt_posicion, ";
            SQL += "@artt_posicioncla2, ";
            SQL += "@artt_status)";

            SqlCommand Command = new SqlCommand(SQL);

            Command.Parameters.AddWithValue("@artt_id", IdArticulo);
            Command.Parameters.AddWithValue("@artt_idcla1", IdCla1);
            Command.Parameters.AddWithValue("@artt_idcla2", IdCla2);
            Command.Parameters.AddWithValue("@artt_favorito", Favorito);
            Command.Parameters.AddWithValue("@artt_nombrecorto", NombreCorto);
            Command.Parameters.AddWithValue("@artt_a", ColorA);
            Command.Parameters.AddWithValue("@artt_r", ColorR);
            Command.Parameters.AddWithValue("@artt_g", ColorG);
            Command.Parameters.AddWithValue("@artt_b", ColorB);
            Command.Parameters.AddWithValue("@artt_bold", LetraBold);
            Command.Parameters.AddWithValue("@artt_white", LetraBlanca);
            Command.Parameters.AddWithValue("@artt_vernombre", MostrarNombre);
            // Imagen is a Byte[], so it is sent as a binary parameter next to the int columns.
            Command.Parameters.AddWithValue("@artt_imagen", Imagen);
            Command.Parameters.AddWithValue("@artt_imagenstretch", ImgStretch);
            Command.Parameters.AddWithValue("@artt_posicion", Posicion);
            Command.Parameters.AddWithValue("@artt_posicioncla2", PosicionCla2);
            Command.Parameters.AddWithValue("@artt_status", Statuss);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        /// <summary>
        /// Empties articulostouch completely.
        /// </summary>
        public bool DeleteArticuloTouch()
        {
            string SQL = "DELETE FROM articulostouch ";

            SqlCommand Command = new SqlCommand(SQL);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        /// <summary>
        /// There is no ORDER BY here either, so row order is not fixed.
        /// </summary>
        public DataTable LeerArticuloTouch()
        {
            string SQL = "SELECT * ";
            SQL += "FROM articulostouch";

            return ClassConexion.LeerTablaSpeculum(SQL);
        }

        /// <summary>
        /// Inserts one articulosatributos row pairing an article id, an attribute id and the
        /// attribute text.
        /// </summary>
        public bool InsertAtributos(int IdArticulo, int IdAtributo, string Atributo)
        {
            string SQL = "INSERT articulosatributos ";
            SQL += "(arta_idarticulo, ";
            SQL += "arta_idatributo, ";
            SQL += "arta_atributo) ";
            SQL += "VALUES ";
            SQL += "(@arta_idarticulo, ";
            SQL += "@arta_idatributo, ";
            SQL += "@arta_atributo)";

            SqlCommand Command = new SqlCommand(SQL);

            Command.Parameters.AddWithValue("@arta_idarticulo", IdArticulo);
            Command.Parameters.AddWithValue("@arta_idatributo", IdAtributo);
            Command.Parameters.AddWithValue("@arta_atributo", Atributo);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        public bool DeleteAtributos()
        {
            string SQL = "DELETE FROM articulosatributos ";

            SqlCommand Command = new SqlCommand(SQL);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        /// <summary>
        /// Sorted by attribute id rather than by article, so one article's rows can be spread
        /// through the result.
        /// </summary>
        public DataTable LeerAtributos()
        {
            string SQL = "SELECT * ";
            SQL += "FROM articulosatributos ";
            SQL += "ORDER BY arta_idatributo ASC";
            
            return ClassConexion.LeerTablaSpeculum(SQL);
        }

        /// <summary>
        /// Inserts one articulosimpuestos row for an article, a sucursal and an impuesto id, with
        /// Tipo stored in arti_tipo.
        /// </summary>
        public bool InsertArticuloImpuestos(int IdArticulo, int IdSucursal, int IdImpuesto, int Tipo)
        {
            string SQL = "INSERT articulosimpuestos ";
            SQL += "(arti_idarticulo, ";
            SQL += "arti_idsucursal, ";
            SQL += "arti_idimpuesto, ";
            SQL += "arti_tipo) ";
            SQL += "VALUES ";
            SQL += "(@arti_idarticulo, ";
            SQL += "@arti_idsucursal, ";
            SQL += "@arti_idimpuesto, ";
            SQL += "@arti_tipo)";

            SqlCommand Command = new SqlCommand(SQL);

            Command.Parameters.AddWithValue("@arti_idarticulo", IdArticulo);
            Command.Parameters.AddWithValue("@arti_idsucursal", IdSucursal);
            Command.Parameters.AddWithValue("@arti_idimpuesto", IdImpuesto);
            Command.Parameters.AddWithValue("@arti_tipo", Tipo);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        public bool DeleteArticuloImpuestos()
        {
            string SQL = "DELETE FROM articulosimpuestos ";

            SqlCommand Command = new SqlCommand(SQL);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        /// <summary>
        /// Sorted by article, then sucursal, then impuesto. All rows for article 1 come before
        /// article 2, and within one article the lower sucursal comes first.
        /// </summary>
        public DataTable LeerArticuloImpuestos()
        {
            string SQL = "SELECT * ";
            SQL += "FROM articulosimpuestos ";
            SQL += " ORDER BY ";
            SQL += " arti_idarticulo ASC, ";
            SQL += " arti_idsucursal ASC, ";
            SQL += " arti_idimpuesto ASC ";

            return ClassConexion.LeerTablaSpeculum(SQL);
        }

        /// <summary>
        /// Same shape as the articulosimpuestos insert, without a tipo column.
        /// </summary>
        public bool InsertArticuloRetencion(int IdArticulo, int IdSucursal, int IdRetencion)
        {
            string SQL = "INSERT articulosretenciones ";
            SQL += "(artr_idarticulo, ";
            SQL += "artr_idsucursal, ";
            SQL += "artr_idretencion) ";
            SQL += "VALUES ";
            SQL += "(@artr_idarticulo, ";
            SQL += "@artr_idsucursal, ";
            SQL += "@artr_idretencion)";

            SqlCommand Command = new SqlCommand(SQL);

            Command.Parameters.AddWithValue("@artr_idarticulo", IdArticulo);
            Command.Parameters.AddWithValue("@artr_idsucursal", IdSucursal);
            Command.Parameters.AddWithValue("@artr_idretencion", IdRetencion);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        public bool DeleteArticuloRetenciones()
        {
            string SQL = "DELETE FROM articulosretenciones ";

            SqlCommand Command = new SqlCommand(SQL);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        /// <summary>
        /// Same three-level order as the articulosimpuestos read: article, then sucursal, then
        /// retencion id.
        /// </summary>
        public DataTable LeerArticuloRetenciones()
        {
            string SQL = "SELECT * ";
            SQL += "FROM articulosretenciones ";
            SQL += " ORDER BY ";
            SQL += " artr_idarticulo ASC, ";
            SQL += " artr_idsucursal ASC, ";
            SQL += " artr_idretencion ASC ";

            return ClassConexion.LeerTablaSpeculum(SQL);
        }

        /// <summary>
        /// MargenIdeal, MargenTrabajo, Oferta and ComisionVenta arrive as strings. The text as the
        /// caller formatted it is what the server receives.
        /// </summary>
        public bool InsertEscalaArticulo(int IdEscala, int IdArticulo, int IdSucursal, string MargenIdeal, string MargenTrabajo, string Oferta, string ComisionVenta, int Statuss)
        {
            string SQL = "INSERT escalasdeprecioarticulos ";
            SQL += "(esca_idescala, ";
            SQL += "esca_idarticulo, ";
            SQL += "esca_idsucursal, ";
            SQL += "esca_margenideal, ";
            SQL += "esca_margendetrabajo, ";
            SQL += "esca_oferta, ";
            SQL += "esca_comisionventa, ";
            SQL += "esca_status) ";
            SQL += "VALUES ";
            SQL += "(@esca_idescala, ";
            SQL += "@esca_idarticulo, ";
            SQL += "@esca_idsucursal, ";
            SQL += "@esca_margenideal, ";
            SQL += "@esca_margendetrabajo, ";
            SQL += "@esca_oferta, ";
            SQL += "@esca_comisionventa, ";
            SQL += "@esca_status)";

            SqlCommand Command = new SqlCommand(SQL);

            Command.Parameters.AddWithValue("@esca_idescala", IdEscala);
            Command.Parameters.AddWithValue("@esca_idarticulo", IdArticulo);
            Command.Parameters.AddWithValue("@esca_idsucursal", IdSucursal);
            Command.Parameters.AddWithValue("@esca_margenideal", MargenIdeal);
            Command.Parameters.AddWithValue("@esca_margendetrabajo", MargenTrabajo);
            Command.Parameters.AddWithValue("@esca_oferta", Oferta);
            Command.Parameters.AddWithValue("@esca_comisionventa", ComisionVenta);
            Command.Parameters.AddWithValue("@esca_status", Statuss);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        /// <summary>
        /// Unlike the articulosimpuestos and articulosretenciones reads, this sorts by
        /// esca_idsucursal first. Rows (sucursal 2, articulo 1) and (sucursal 1, articulo 5) come
        /// back with sucursal 1 first.
        /// </summary>
        public DataTable LeerEscalaArticulo()
        {
            string SQL = "SELECT * ";
            SQL += "FROM escalasdeprecioarticulos ";
            SQL += " ORDER BY ";
            SQL += " esca_idsucursal ASC, ";
            SQL += " esca_idarticulo ASC, ";
            SQL += " esca_idescala ASC ";

            return ClassConexion.LeerTablaSpeculum(SQL);
        }

        public bool DeleteEscalaArticulo()
        {
            string SQL = "DELETE FROM escalasdeprecioarticulos ";

            SqlCommand Command = new SqlCommand(SQL);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        /// <summary>
        /// TipoCambio, CostoPresentacion, CostoUnidad, Margen, Precio and Descuento are strings, so
        /// the server receives them in the caller's text format, decimal separator included. The
        /// other five arguments are ints.
        /// </summary>
        public bool InsertPrecioArticulos(int IdArticulo, int IdSucursal, int IdHorario, int Marcado, int ActivoVenta, string TipoCambio, string CostoPresentacion, string CostoUnidad, string Margen, string Precio, string Descuento)
        {
            string SQL = "INSERT sucursalespreciosarticulos ";
            SQL += "(spre_idarticulo, ";
            SQL += "spre_idsucursal, ";
            SQL += "spre_idhorario, ";
            SQL += "spre_marcado, ";
            SQL += "spre_activoventa, ";
            SQL += "spre_tipocambio, ";
            SQL += "spre_costopresentacion, ";
            SQL += "spre_costounidad, ";
            SQL += "spre_margen, ";
            SQL += "spre_precio, ";
            SQL += "spre_descuento) ";
            SQL += "VALUES ";
            SQL += "(@spre_idarticulo, ";
            SQL += "@spre_idsucursal, ";
            SQL += "@spre_idhorario, ";
            SQL += "@spre_marcado, ";
            SQL += "@spre_activoventa, ";
            SQL += "@spre_tipocambio, ";
            SQL += "@spre_costopresentacion, ";
            SQL += "@spre_costounidad, ";
            SQL += "@spre_margen, ";
            SQL += "@spre_precio, ";
            SQL += "@spre_descuento)";

            SqlCommand Command = new SqlCommand(SQL);

            Command.Parameters.AddWithValue("@spre_idarticulo", IdArticulo);
            Command.Parameters.AddWithValue("@spre_idsucursal", IdSucursal);
            Command.Parameters.AddWithValue("@spre_idhorario", IdHorario);
            Command.Parameters.AddWithValue("@spre_marcado", Marcado);
            Command.Parameters.AddWithValue("@spre_activoventa", ActivoVenta);
            Command.Parameters.AddWithValue("@spre_tipocambio", TipoCambio);
            Command.Parameters.AddWithValue("@spre_costopresentacion", CostoPresentacion);
            Command.Parameters.AddWithValue("@spre_costounidad", CostoUnidad);
            Command.Parameters.AddWithValue("@spre_margen", Margen);
            Command.Parameters.AddWithValue("@spre_precio", Precio);
            Command.Parameters.AddWithValue("@spre_descuento", Descuento);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }


        /// <summary>
        /// Sorted by article, then sucursal, then spre_idhorario, so one article's rows for one
        /// sucursal sit together.
        /// </summary>
        public DataTable LeerPreciosArticulo()
        {
            string SQL = "SELECT * ";
            SQL += "FROM sucursalespreciosarticulos ";
            SQL += " ORDER BY ";
            SQL += " spre_idarticulo ASC, ";
            SQL += " spre_idsucursal ASC, ";
            SQL += " spre_idhorario ASC ";

            return ClassConexion.LeerTablaSpeculum(SQL);
        }

        /// <summary>
        /// Empties sucursalespreciosarticulos completely.
        /// </summary>
        public bool DeletePreciosArticulo()
        {
            string SQL = "DELETE FROM sucursalespreciosarticulos ";

            SqlCommand Command = new SqlCommand(SQL);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        /// <summary>
        /// Wipes the article tables in a fixed sequence, with each delete gated on the previous
        /// result.
        /// </summary>
        public bool ResetSpeculumArticulos()
        {
            // Each step runs only if every earlier step returned true; the first false skips all
            // later deletes and is returned. For example, a false from DeleteArticuloImpuestos
            // leaves the articulosretenciones, escalasdeprecioarticulos,
            // sucursalespreciosarticulos, articulosimagenes, articulostouch and articuloscombos
            // tables untouched. There is no transaction here, so deletes done before the failure
            // stay done.
            bool Respuesta = DeleteArticulos();
            if (Respuesta)
            {
                Respuesta = DeleteArticulos();
            }
            if (Respuesta)
            {
                Respuesta = DeleteAtributos();
            }
            if (Respuesta)
            {
                Respuesta = DeleteArticuloImpuestos();
            }
            if (Respuesta)
            {
                Respuesta = DeleteArticuloRetenciones();
            }
            if (Respuesta)
            {
                Respuesta = DeleteEscalaArticulo();
            }
            if (Respuesta)
            {
                Respuesta = DeletePreciosArticulo();
            }
            if (Respuesta)
            {
                Respuesta = DeleteArticuloImagen();
            }
            if (Respuesta)
            {
                Respuesta = DeleteArticuloTouch();
            }
            if (Respuesta)
            {
                // articuloscombos is emptied last, and only when every earlier delete succeeded.
                Respuesta = DeleteArticuloCombo();
            }


            // True only when every delete in the chain returned true.
            return Respuesta;
        }

        /// <summary>
        /// Removes only the apsarticulo rows whose art_idtemp equals IdTemp; rows with other ids
        /// stay.
        /// </summary>
        public bool DeleteApsArticulo(int IdTemp)
        {
            string SQL = "DELETE FROM apsarticulo ";
            SQL += "WHERE art_idtemp = @art_idtemp ";
            SqlCommand Command = new SqlCommand(SQL);

            Command.Parameters.AddWithValue("@art_idtemp", IdTemp);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        /// <summary>
        /// LeerTablaSpeculum takes only SQL text, so IdTemp is converted to text and appended; for
        /// IdTemp 7 the query ends in WHERE art_idtemp = 7.
        /// </summary>
        public DataTable LeerApsArticulo(int IdTemp)
        {
            string SQL = "SELECT * ";
            SQL += "FROM apsarticulo ";
            SQL += "WHERE art_idtemp = " + IdTemp.ToString();

            return ClassConexion.LeerTablaSpeculum(SQL);
        }

        /// <summary>
        /// DISTINCT collapses repeated ids, so rows with ids 4, 4 and 9 give two rows, 4 and 9.
        /// These are values that LeerApsArticulo and DeleteApsArticulo accept.
        /// </summary>
        public DataTable LeerApsArticuloIds()
        {
            string SQL = "SELECT ";
            SQL += "DISTINCT art_idtemp ";
            SQL += "FROM apsarticulo ";

            return ClassConexion.LeerTablaSpeculum(SQL);
        }

        /// <summary>
        /// apsartiatributo is keyed by arta_idtemp. The delete passes it as a parameter, while the
        /// matching read below appends it to the text.
        /// </summary>
        public bool DeleteApsAtributos(int IdTemp)
        {
            string SQL = "DELETE FROM apsartiatributo ";
            SQL += "WHERE arta_idtemp = @arta_idtemp ";
            SqlCommand Command = new SqlCommand(SQL);

            Command.Parameters.AddWithValue("@arta_idtemp", IdTemp);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        /// <summary>
        /// Returns every column of the apsartiatributo rows for one arta_idtemp.
        /// </summary>
        public DataTable LeerApsAtributos(int IdTemp)
        {
            string SQL = "SELECT * ";
            SQL += "FROM apsartiatributo ";
            SQL += "WHERE arta_idtemp = " + IdTemp.ToString();

            return ClassConexion.LeerTablaSpeculum(SQL);
        }

        /// <summary>
        /// Each aps table has its own idtemp column, here esca_idtemp. Reusing this for another
        /// table means changing both the column in the text and the parameter name.
        /// </summary>
        public bool DeleteApsEscala(int IdTemp)
        {
            string SQL = "DELETE FROM apsescalprecioarti ";
            SQL += "WHERE esca_idtemp = @esca_idtemp";

            SqlCommand Command = new SqlCommand(SQL);

            Command.Parameters.AddWithValue("@esca_idtemp", IdTemp);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        /// <summary>
        /// There is no ORDER BY, so the order of rows within one esca_idtemp is not fixed.
        /// </summary>
        public DataTable LeerApsEscala(int IdTemp)
        {
            string SQL = "SELECT * ";
            SQL += "FROM apsescalprecioarti ";
            SQL += "WHERE esca_idtemp = " + IdTemp.ToString();

            return ClassConexion.LeerTablaSpeculum(SQL);
        }

        /// <summary>
        /// The parameter name given to AddWithValue must match the one in the WHERE text exactly,
        /// or the server rejects the command for an undeclared variable.
        /// </summary>
        public bool DeleteApsImpuestos(int IdTemp)
        {
            string SQL = "DELETE FROM apsimpuesto ";
            SQL += "WHERE arti_idtemp = @arti_idtemp";

            SqlCommand Command = new SqlCommand(SQL);

            Command.Parameters.AddWithValue("@arti_idtemp", IdTemp);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        /// <summary>
        /// Reads the apsimpuesto rows for one arti_idtemp, with the id appended as text.
        /// </summary>
        public DataTable LeerApsImpuestos(int IdTemp)
        {
            string SQL = "SELECT * ";
            SQL += "FROM apsimpuesto ";
            SQL += "WHERE arti_idtemp = " + IdTemp.ToString();

            return ClassConexion.LeerTablaSpeculum(SQL);
        }

        /// <summary>
        /// Deletes from apsretencion by artr_idtemp, leaving other ids untouched.
        /// </summary>
        public bool DeleteApsRetencion(int IdTemp)
        {
            string SQL = "DELETE FROM apsretencion ";
            SQL += "WHERE artr_idtemp = @artr_idtemp";

            SqlCommand Command = new SqlCommand(SQL);

            Command.Parameters.AddWithValue("@artr_idtemp", IdTemp);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        /// <summary>
        /// Returns every column of the apsretencion rows for one artr_idtemp.
        /// </summary>
        public DataTable LeerApsRetenciones(int IdTemp)
        {
            string SQL = "SELECT * ";
            SQL += "FROM apsretencion ";
            SQL += "WHERE artr_idtemp = " + IdTemp.ToString();

            return ClassConexion.LeerTablaSpeculum(SQL);
        }

        /// <summary>
        /// Deletes the apssucursalprecioarti rows for one spre_idtemp.
        /// </summary>
        public bool DeleteApsPrecio(int IdTemp)
        {
            string SQL = "DELETE FROM apssucursalprecioarti ";
            SQL += "WHERE spre_idtemp = @spre_idtemp";

            SqlCommand Command = new SqlCommand(SQL);

            Command.Parameters.AddWithValue("@spre_idtemp", IdTemp);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        /// <summary>
        /// Reads the apssucursalprecioarti rows for one spre_idtemp, with the id appended as text.
        /// </summary>
        public DataTable LeerApsPrecio(int IdTemp)
        {
            string SQL = "SELECT * ";
            SQL += "FROM apssucursalprecioarti ";
            SQL += "WHERE spre_idtemp = " + IdTemp.ToString();

            return ClassConexion.LeerTablaSpeculum(SQL);
        }

        /// <summary>
        /// ResetSpeculumArticulos does not touch any aps table; in this class, aps rows are removed
        /// only through per-id deletes like this one.
        /// </summary>
        public bool DeleteApsExistencia(int IdTemp)
        {
            string SQL = "DELETE FROM apsalmacenexistencia ";
            SQL += "WHERE exi_idtemp = @exi_idtemp ";
            
            SqlCommand Command = new SqlCommand(SQL);

            Command.Parameters.AddWithValue("@exi_idtemp", IdTemp);

            return ClassConexion.EjecutarComandoSpeculum(Command);
        }

        /// <summary>
        /// Like the other per-id reads, this returns every column of the matching
        /// apsalmacenexistencia rows, and the query selects nothing when no row has that
        /// exi_idtemp.
        /// </summary>
        public DataTable LeerApsExistencia(int IdTemp)
        {
            string SQL = "SELECT * ";
            SQL += "FROM apsalmacenexistencia ";
            SQL += "WHERE exi_idtemp = " + IdTemp.ToString();

            return ClassConexion.LeerTablaSpeculum(SQL);
        }

    }
}
