using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;

namespace ZalviVan
{
    /// <summary>
    /// Holds one payment-method row from the local table zzcat33formadepago. Each flag is kept
    /// twice, as a bool for display logic and as an int that can be passed straight back into the
    /// insert and update methods, which take ints.
    /// </summary>
    public class claseCatFormaDePagoLocal
    {
        ///<summary>
        ///Propiedad Clave del tipo cadena de carácteres para asignar o leer datos.
        ///</summary>
        public string Clave { get; set; } = string.Empty;

        ///<summary>
        ///Propiedad DescripcionSat del tipo cadena de carácteres para asignar o leer datos.
        ///</summary>
        public string DescripcionSat { get; set; } = string.Empty;

        ///<summary>
        ///Propiedad DescripcionInterna del tipo cadena de carácteres para asignar o leer datos.
        ///</summary>
        public string DescripcionInterna { get; set; } = string.Empty;

        ///<summary>
        ///Propiedad Cargo del tipo decimal para asignar o leer datos.
        ///</summary>
        public decimal Cargo { get; set; }

        ///<summary>
        ///Propiedad Cargostr del tipo cadena de carácteres para asignar o leer datos.
        ///</summary>
        public string Cargostr { get; set; } = "0";

        ///<summary>
        ///Propiedad IdArticuloCargo del tipo entero (int) para asignar o leer datos.
        ///</summary>
        public int IdArticuloCargo { get; set; }

        ///<summary>
        ///Propiedad Imagen del tipo imagen para asignar o leer datos.
        ///</summary>
        public Image Imagen { get; set; }

        ///<summary>
        ///Propiedad ImagenByte del tipo matríz de bytes para asignar o leer datos.
        ///</summary>
        public byte[] ImagenByte { get; set; }

        ///<summary>
        ///Propiedad ActivoVenta del tipo booleano para asignar o leer datos.
        ///</summary>
        public bool ActivoVenta { get; set; }

        ///<summary>
        ///Propiedad ActivoVentaInt del tipo entero (int) para asignar o leer datos.
        ///</summary>
        public int ActivoVentaInt { get; set; }

        ///<summary>
        ///Propiedad ActivoCfdi del tipo booleano para asignar o leer datos.
        ///</summary>
        public bool ActivoCfdi { get; set; }

        ///<summary>
        ///Propiedad ActivoCfdiInt del tipo entero (int) para asignar o leer datos.
        ///</summary>
        public int ActivoCfdiInt { get; set; }

        ///<summary>
        ///Propiedad PinPad del tipo booleano para asignar o leer datos.
        ///</summary>
        public bool PinPad { get; set; }

        ///<summary>
        ///Propiedad PinPadInt del tipo entero (int) para asignar o leer datos.
        ///</summary>
        public int PinPadInt { get; set; }

        ///<summary>
        ///Propiedad Favorito del tipo booleano para asignar o leer datos.
        ///</summary>
        public bool Favorito { get; set; }

        ///<summary>
        ///Propiedad FavoritoInt del tipo entero (int) para asignar o leer datos.
        ///</summary>
        public int FavoritoInt { get; set; }

        ///<summary>
        ///Propiedad Statuss del tipo entero (int) para asignar o leer datos.
        ///</summary>
        public int Statuss { get; set; }

        /// <summary>
        /// Connection helper. Every query in this class goes to the local database through its
        /// Local methods.
        /// </summary>
        private readonly claseConexion ClassC = new claseConexion();
        private readonly claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Constructor de clase sin parámetros para crear una instancia de la clase.
        /// </summary>
        public claseCatFormaDePagoLocal() { }

        /// <summary>
        /// Constructor de clase con parámetros para crear una instancia de la clase.
        /// </summary>
        /// <param name="idforma">Id de tipo entero (int) necesario para realizar la acción</param>
        public claseCatFormaDePagoLocal(int idforma)
        {
            // Reads by cat_id with no status filter, so an inactive row (cat_status 0) still loads
            // here.
            DataTable cfp = LeerFormaDePago(idforma);

            // When no row matches, every property keeps its default: empty strings, Cargostr "0",
            // zero numbers, false flags and a null image. A caller cannot tell this apart from a
            // real row except by Clave being empty.
            if (ClassAb.DatatableWhithRows(cfp) == false) { return; }

            Clave = cfp.Rows[0]["cat_clave"].ToString();
            DescripcionSat = cfp.Rows[0]["cat_descripcionsat"].ToString();
            DescripcionInterna = cfp.Rows[0]["cat_descripcioninterna"].ToString();
            // Convert.ToDecimal throws on a DBNull value, so a row with a null cat_cargo makes the
            // constructor fail. The same holds for the later Convert.ToInt32 and Convert.ToBoolean
            // calls.
            Cargo = Convert.ToDecimal(cfp.Rows[0]["cat_cargo"]);
            // This is the database value's own text, not a formatted number, so its decimal places
            // and separator follow the column type and the current culture.
            Cargostr = cfp.Rows[0]["cat_cargo"].ToString();
            IdArticuloCargo = Convert.ToInt32(cfp.Rows[0]["cat_idarticulocargo"]);
            // Reset before the cast so that a failed cast below leaves ImagenByte null and not
            // stale.
            ImagenByte = null;

            // A null cat_imagen comes back as DBNull, and the cast to byte[] throws. The empty
            // catch turns a missing or unreadable image into ImagenByte null and Imagen null and
            // lets the rest of the row load.
            try
            {
                // If this cast succeeds but the conversion on the next line throws, ImagenByte
                // stays set while Imagen stays null.
                ImagenByte = (byte[])cfp.Rows[0]["cat_imagen"];
                Imagen = ClassAb.ByteArrayToImage(ImagenByte);
            }
            catch (Exception) { }

            // Convert.ToBoolean on an int column gives true for any nonzero value. The Int twin
            // keeps the raw number, for example 2 gives true and 2.
            ActivoVenta = Convert.ToBoolean(cfp.Rows[0]["cat_activoenventa"]);
            ActivoVentaInt = Convert.ToInt32(cfp.Rows[0]["cat_activoenventa"]);
            ActivoCfdi = Convert.ToBoolean(cfp.Rows[0]["cat_activoencfdi"]);
            ActivoCfdiInt = Convert.ToInt32(cfp.Rows[0]["cat_activoencfdi"]);
            PinPad = Convert.ToBoolean(cfp.Rows[0]["cat_pinpad"]);
            PinPadInt = Convert.ToInt32(cfp.Rows[0]["cat_pinpad"]);
            Favorito = Convert.ToBoolean(cfp.Rows[0]["cat_favorito"]);
            FavoritoInt = Convert.ToInt32(cfp.Rows[0]["cat_favorito"]);
            Statuss = Convert.ToInt32(cfp.Rows[0]["cat_status"]);
        }

        /// <summary>
        /// Método para insertar forma de pago en la base de datos local
        /// </summary>
        /// <param name="Consecutivo">Consecutivo de tipo long para realizar la acción</param>
        /// <param name="IdCat">Id de tipo entero (int) necesario para realizar la acción</param>
        /// <param name="Clave">Clave de tipo cadena de caracteres necesaria para realizar la acción</param>
        /// <param name="DescripcionSat">Descripción sat de tipo cadena de caracteres necesaria para realizar la acción</param>
        /// <param name="DescripcionInterna">Descripción interna de tipo cadena de caracteres necesaria para realizar la acción</param>
        /// <param name="Cargo">Cargo de tipo decimal necesario para realizar la acción</param>
        /// <param name="IdArticuloCargo">Id del artículo de cargo de tipo entero (int) necesario para realizar la acción</param>
        /// <param name="Imagen">Imagen de tipo matríz de bytes necesaria para realizar la acción</param>
        /// <param name="ActivoVenta">Activo en ventas de tipo entero (int) necesario para realizar la acción</param>
        /// <param name="ActivoCfdi">Activo en Cfdis de tipo entero (int) necesario para realizar la acción</param>
        /// <param name="PinPad">PinPad de tipo entero (int) necesario para realizar la acción</param>
        /// <param name="Favorito">Favorito de tipo entero (int) necesario para realizar la acción</param>
        /// <param name="Statuss">Status de tipo entero (int) necesario para realizar la acción</param>
        /// <returns></returns>
        public bool InsertFormaDePago(long Consecutivo, int IdCat, string Clave, string DescripcionSat,
                                      string DescripcionInterna, decimal Cargo, int IdArticuloCargo,
                                      byte[] Imagen, int ActivoVenta, int ActivoCfdi, int PinPad, int Favorito,
                                      int Statuss)
        {
            // Local insert. Unlike the cloud insert, cat_id is supplied by the caller, so the
            // local row keeps the same id it has in the cloud.
            string Comando;

            Comando = "INSERT zzcat33formadepago ";
            Comando += "(cat_consecutivo, ";
            Comando += "cat_id, ";
            Comando += "cat_clave, ";
            Comando += "cat_descripcionsat, ";
            Comando += "cat_descripcioninterna, ";
            Comando += "cat_cargo, ";
            Comando += "cat_idarticulocargo, ";
            Comando += "cat_imagen, ";
            Comando += "cat_activoenventa, ";
            Comando += "cat_activoencfdi, ";
            Comando += "cat_pinpad, ";
            Comando += "cat_favorito, ";
            Comando += "cat_status) ";
            Comando += "VALUES ";
            Comando += "(@cat_consecutivo, ";
            Comando += "@cat_id, ";
            Comando += "@cat_clave, ";
            Comando += "@cat_descripcionsat, ";
            Comando += "@cat_descripcioninterna, ";
            Comando += "@cat_cargo, ";
            Comando += "@cat_idarticulocargo, ";
            Comando += "@cat_imagen, ";
            Comando += "@cat_activoenventa, ";
            Comando += "@cat_activoencfdi, ";
            Comando += "@cat_pinpad, ";
            Comando += "@cat_favorito, ";
            Comando += "@cat_status)";

            SqlCommand Cmd = new SqlCommand(Comando);
            // Consecutivo is the sync counter. LeerUltimaImportacion reads its maximum to know
            // which cloud changes have already been brought in.
            Cmd.Parameters.AddWithValue("@cat_consecutivo", Consecutivo);
            Cmd.Parameters.AddWithValue("@cat_id", IdCat);
            Cmd.Parameters.AddWithValue("@cat_clave", Clave);
            Cmd.Parameters.AddWithValue("@cat_descripcionsat", DescripcionSat);
            Cmd.Parameters.AddWithValue("@cat_descripcioninterna", DescripcionInterna);
            Cmd.Parameters.AddWithValue("@cat_cargo", Cargo);
            Cmd.Parameters.AddWithValue("@cat_idarticulocargo", IdArticuloCargo);
            // A null byte[] is sent as DBNull.Value, so the row is stored with no image.
            Cmd.Parameters.Add("@cat_imagen", SqlDbType.VarBinary).Value = (object)Imagen ?? DBNull.Value;
            Cmd.Parameters.AddWithValue("@cat_activoenventa", ActivoVenta);
            Cmd.Parameters.AddWithValue("@cat_activoencfdi", ActivoCfdi);
            Cmd.Parameters.AddWithValue("@cat_pinpad", PinPad);
            Cmd.Parameters.AddWithValue("@cat_favorito", Favorito);
            Cmd.Parameters.AddWithValue("@cat_status", Statuss);

            return ClassC.EjecutarComandoLocal(Cmd);
        }

        /// <summary>
        /// Método para actualizar forma de pago en la base de datos local
        /// </summary>
        /// <param name="Consecutivo">Consecutivo de tipo long para realizar la acción</param>
        /// <param name="IdCat">Id de tipo entero (int) necesario para realizar la acción</param>
        /// <param name="Clave">Clave de tipo cadena de caracteres necesaria para realizar la acción</param>
        /// <param name="DescripcionSat">Descripción sat de tipo cadena de caracteres necesaria para realizar la acción</param>
        /// <param name="DescripcionInterna">Descripción interna de tipo cadena de caracteres necesaria para realizar la acción</param>
        /// <param name="Cargo">Cargo de tipo decimal necesario para realizar la acción</param>
        /// <param name="IdArticuloCargo">Id del artículo de cargo de tipo entero (int) necesario para realizar la acción</param>
        /// <param name="Imagen">Imagen de tipo matríz de bytes necesaria para realizar la acción</param>
        /// <param name="ActivoVenta">Activo en ventas de tipo entero (int) necesario para realizar la acción</param>
        /// <param name="ActivoCfdi">Activo en Cfdis de tipo entero (int) necesario para realizar la acción</param>
        /// <param name="Favorito">Favorito de tipo entero (int) necesario para realizar la acción</param>
        /// <param name="Statuss">Status de tipo entero (int) necesario para realizar la acción</param>
        /// <returns></returns>
        public bool UpdateFormaDePago(long Consecutivo, int IdCat, string Clave, string DescripcionSat, 
                                      string DescripcionInterna, decimal Cargo, int IdArticuloCargo, 
                                      byte[] Imagen, int ActivoVenta, int ActivoCfdi, int Favorito, int Statuss)
        {
            // Rewrites every column except cat_pinpad, which only UpdateActivoPinPad changes. The
            // row is matched by cat_id. If nothing matches, no row is inserted.
            string Comando;

            Comando = "UPDATE zzcat33formadepago SET ";
            Comando += "cat_consecutivo = @cat_consecutivo, ";
            Comando += "cat_clave = @cat_clave, ";
            Comando += "cat_descripcionsat = @cat_descripcionsat, ";
            Comando += "cat_descripcioninterna = @cat_descripcioninterna, ";
            Comando += "cat_cargo = @cat_cargo, ";
            Comando += "cat_idarticulocargo = @cat_idarticulocargo, ";
            Comando += "cat_imagen = @cat_imagen, ";
            Comando += "cat_activoenventa = @cat_activoenventa, ";
            Comando += "cat_activoencfdi = @cat_activoencfdi, ";
            Comando += "cat_favorito = @cat_favorito, ";
            Comando += "cat_status = @cat_status ";
            Comando += "WHERE cat_id = @cat_id";

            SqlCommand Cmd = new SqlCommand(Comando);
            Cmd.Parameters.AddWithValue("@cat_consecutivo", Consecutivo);
            Cmd.Parameters.AddWithValue("@cat_id", IdCat);
            Cmd.Parameters.AddWithValue("@cat_clave", Clave);
            Cmd.Parameters.AddWithValue("@cat_descripcionsat", DescripcionSat);
            Cmd.Parameters.AddWithValue("@cat_descripcioninterna", DescripcionInterna);
            Cmd.Parameters.AddWithValue("@cat_cargo", Cargo);
            Cmd.Parameters.AddWithValue("@cat_idarticulocargo", IdArticuloCargo);
            Cmd.Parameters.Add("@cat_imagen", SqlDbType.VarBinary).Value = (object)Imagen ?? DBNull.Value;
            Cmd.Parameters.AddWithValue("@cat_activoenventa", ActivoVenta);
            Cmd.Parameters.AddWithValue("@cat_activoencfdi", ActivoCfdi);
            Cmd.Parameters.AddWithValue("@cat_favorito", Favorito);
            Cmd.Parameters.AddWithValue("@cat_status", Statuss);

            return ClassC.EjecutarComandoLocal(Cmd);
        }

        /// <summary>
        /// Método para eliminar la forma de pago en la base de datos local
        /// </summary>
        /// <param name="IdForma">Id de tipo entero (int) necesario para realizar la acción</param>
        /// <returns></returns>
        public bool DeleteFormaDePago(int IdForma)
        {
            // This is a hard delete on the local table. The cloud side only sets cat_status to 0.
            string Comando;

            Comando = "DELETE FROM zzcat33formadepago ";
            Comando += "WHERE cat_id = @cat_id";

            SqlCommand Cmd = new SqlCommand(Comando);
            Cmd.Parameters.AddWithValue("@cat_id", IdForma);

            return ClassC.EjecutarComandoLocal(Cmd);
        }

        /// <summary>
        /// Método para actualizar forma de pago activo en PinPad en la base de datos local
        /// </summary>
        /// <param name="IdForma">Id de tipo entero (int) necesario para realizar la acción</param>
        /// <param name="Activo">Activo de tipo entero (int) necesario para realizar la acción</param>
        /// <returns></returns>
        public bool UpdateActivoPinPad(int IdForma, int Activo)
        {
            // Only the local table has a pinpad toggle in this class. The cloud class has no
            // matching update for cat_pinpad.
            string Comando;

            Comando = "UPDATE zzcat33formadepago SET ";
            Comando += "cat_pinpad = @cat_pinpad ";
            Comando += "WHERE cat_id = @cat_id";

            SqlCommand Cmd = new SqlCommand(Comando);
            Cmd.Parameters.AddWithValue("@cat_id", IdForma);
            Cmd.Parameters.AddWithValue("@cat_pinpad", Activo);

            return ClassC.EjecutarComandoLocal(Cmd);
        }

        /// <summary>
        /// Método para leer todas las formas de pago existentes
        /// </summary>
        /// <returns></returns>
        public DataTable LeerFormaDePago()
        {
            // Only rows with cat_status 1 are returned, ordered by the payment-method key.
            string SqlComando;

            SqlComando = "SELECT * ";
            SqlComando += "FROM zzcat33formadepago ";
            SqlComando += "WHERE cat_status = 1 ";
            SqlComando += "ORDER BY cat_clave ASC";

            return ClassC.LeerTablaLocal(SqlComando);
        }

        /// <summary>
        /// Método para leer todas las formas de pago existentes filtradas por forma de pago
        /// </summary>
        /// <param name="idforma">Id de forma de pago de tipo entero (int)</param>
        /// <returns></returns>
        public DataTable LeerFormaDePago(int idforma)
        {
            // The id is an int, so concatenating it into the SQL text cannot inject anything.
            // There is no status filter, unlike the other lookups.
            string SqlComando;

            SqlComando = "SELECT * ";
            SqlComando += "FROM zzcat33formadepago ";
            SqlComando += "WHERE cat_id = " + idforma.ToString();

            return ClassC.LeerTablaLocal(SqlComando);
        }

        /// <summary>
        /// Método para leer todas las formas de pago existentes en base a un string 
        /// donde contiene los id´s de las formas de pago.
        /// </summary>
        /// <param name="idformas">string con concatenación de las formas de pago</param>
        /// <returns></returns>
        public DataTable LeerFormaDePagoFacturaGlobal(string idformas)
        {
            StringBuilder Comando = new StringBuilder();
            // Keeps only the comma-separated pieces that parse as int, trimmed, so nothing else
            // reaches the SQL text. Example: " 3, x,5 " gives "3,5". A null or all-invalid input
            // gives an empty list, and "IN()" is a SQL syntax error.
            string IdsValidos = string.Join(",", (idformas ?? string.Empty).Split(',')
                                                 .Select(id => id.Trim())
                                                 .Where(id => int.TryParse(id, out int idValido)));

            Comando.Append("SELECT * ");
            Comando.Append("FROM zzcat33formadepago ");
            // No status filter here, so inactive methods listed by id are still returned.
            Comando.AppendFormat("WHERE cat_id IN({0}) ", IdsValidos);

            // AppendLine adds a line break after the semicolon. SQL Server ignores it.
            Comando.AppendLine("ORDER BY cat_descripcioninterna ASC;");
            return ClassC.LeerTablaLocal(Comando.ToString());
        }

        /// <summary>
        /// Método para leer sólo la propiedad descripción interna filtrado por Clave de tipo cadena de caracteres
        /// </summary>
        /// <param name="Clave">Clave de tipo cadena de carácteres necesaria para realizar la acción</param>
        /// <returns></returns>
        public string LeerDescripcionInterna(string Clave)
        {
            string Comando;

            Comando = "SELECT ";
            Comando += "cat_descripcioninterna ";
            Comando += "FROM zzcat33formadepago ";
            Comando += "WHERE cat_status = 1 ";
            // Doubling single quotes keeps the key inside the string literal. A null key is
            // treated as empty.
            Comando += "AND cat_clave = '" + (Clave ?? string.Empty).Replace("'", "''") + "'";

            // The false argument is passed through to the connection helper. Its effect is defined
            // there. The other string lookups pass false as well.
            return ClassC.LeerStringLocal(Comando, false);
        }

        /// <summary>
        /// Método para leer un entero (int) del id de la forma de pago filtrado por Clave
        /// </summary>
        /// <param name="Clave">Clave de forma de pago de tipo cadena de caracteres necesaria para realizar la acción</param>
        /// <returns></returns>
        public int LeerIdForma(string Clave)
        {
            string Comando;

            Comando = "SELECT ";
            Comando += "cat_id ";
            Comando += "FROM zzcat33formadepago ";
            Comando += "WHERE cat_status = 1 ";
            // If the key is absent or inactive, the result is whatever LeerIntLocal returns for an
            // empty result.
            Comando += " AND cat_clave = '" + (Clave ?? string.Empty).Replace("'", "''") + "'";

            return ClassC.LeerIntLocal(Comando);
        }

        /// <summary>
        /// Método para leer un entero (int) de la forma de pago favorita
        /// </summary>
        /// <returns></returns>
        public int LeerFormaFavoritaId()
        {
            // Nothing shown keeps more than one row with cat_favorito 1. If several exist, which
            // one is returned depends on the helper and on row order.
            string Comando;

            Comando = "SELECT ";
            Comando += "cat_id ";
            Comando += "FROM zzcat33formadepago ";
            Comando += "WHERE cat_status = 1 ";
            Comando += " AND cat_favorito = 1";

            return ClassC.LeerIntLocal(Comando);
        }

        /// <summary>
        /// Método para leer la clave sat de la forma de pago favorita
        /// </summary>
        /// <returns></returns>
        public string LeerFormaFavoritaClaveSat()
        {
            // Reads the same favourite row as LeerFormaFavoritaId, but returns its key.
            string Comando;

            Comando = "SELECT ";
            Comando += "cat_clave ";
            Comando += "FROM zzcat33formadepago ";
            Comando += "WHERE cat_status = 1 ";
            Comando += " AND cat_favorito = 1";

            return ClassC.LeerStringLocal(Comando, false);
        }

        /// <summary>
        /// Método para leer la descripción interna de la forma de pago favorita
        /// </summary>
        /// <returns></returns>
        public string LeerFormaFavoritaDescripcion()
        {
            string Comando;

            Comando = "SELECT ";
            Comando += "cat_descripcioninterna ";
            Comando += "FROM zzcat33formadepago ";
            Comando += "WHERE cat_status = 1 ";
            Comando += "AND cat_favorito = 1;";

            return ClassC.LeerStringLocal(Comando, false);
        }

        /// <summary>
        /// Método para leer una tabla de todas las formas de pago existentes para mostrarlo en ventas
        /// </summary>
        /// <returns></returns>
        public DataTable LeerFormasDePagoVentas()
        {
            // The sales list shows active methods enabled for sales, sorted by internal
            // description for display.
            string Comando;

            Comando = "SELECT * ";
            Comando += "FROM zzcat33formadepago ";
            Comando += "WHERE cat_status = 1 ";
            Comando += "AND cat_activoenventa = 1 ";
            Comando += "ORDER BY cat_descripcioninterna ASC";

            return ClassC.LeerTablaLocal(Comando);
        }

        /// <summary>
        /// Método para leer una tabla de todas las formas de pago existentes en Arqueo
        /// </summary>
        /// <returns></returns>
        public DataTable LeerFormasDePagoVentasSeleccionar(int idformaarqueo)
        {
            // The cash-count list excludes the method being counted and the fixed ids 9001 to
            // 9006. The caller's id is an int, so the concatenation is only numeric.
            string Comando;

            Comando = "SELECT * ";
            Comando += "FROM zzcat33formadepago ";
            Comando += "WHERE cat_status = 1 ";
            Comando += " AND cat_activoenventa = 1 ";
            Comando += " AND cat_id NOT IN(" + idformaarqueo.ToString() + ",9001,9002,9003,9004,9005,9006) ";
            Comando += " ORDER BY cat_descripcioninterna ASC";

            return ClassC.LeerTablaLocal(Comando);
        }

        /// <summary>
        /// Método para leer una tabla de todas las formas de pago existentes en Retiros
        /// </summary>
        /// <returns></returns>
        public DataTable LeerFormasDePagoVentasSeleccRetiros()
        {
            // The withdrawal list excludes only 9001 to 9003, so 9004 to 9006 stay selectable
            // here, unlike in the cash-count list.
            string Comando;

            Comando = "SELECT * ";
            Comando += "FROM zzcat33formadepago ";
            Comando += "WHERE cat_status = 1 ";
            Comando += " AND cat_activoenventa = 1 ";
            Comando += " AND cat_id NOT IN(9001,9002,9003) ";
            Comando += " ORDER BY cat_descripcioninterna ASC";

            return ClassC.LeerTablaLocal(Comando);
        }

        /// <summary>
        /// Método para leer una tabla de todas las formas de pago existentes para realizar cfdis
        /// </summary>
        /// <returns></returns>
        public DataTable LeerFormasDePagoCfdis()
        {
            // The invoice list is sorted by key, unlike the sales lists, which sort by
            // description.
            string Comando;

            Comando = "SELECT * ";
            Comando += "FROM zzcat33formadepago ";
            Comando += "WHERE cat_status = 1 ";
            Comando += "AND cat_activoencfdi = 1 ";
            Comando += "ORDER BY cat_clave ASC";

            return ClassC.LeerTablaLocal(Comando);
        }

        /// <summary>
        /// Método para leer una tabla de todas las formas de pago existentes para realizar pagos vía PinPad
        /// </summary>
        /// <returns></returns>
        public DataTable LeerFormasDePagoPinPads()
        {
            // Has no ORDER BY, so row order is up to the server.
            string Comando;

            Comando = "SELECT * ";
            Comando += "FROM zzcat33formadepago ";
            Comando += "WHERE cat_status = 1 ";
            Comando += "AND cat_pinpad = 1";
            return ClassC.LeerTablaLocal(Comando);
        }

        /// <summary>
        /// Método para leer una tabla de todas las formas de pago existentes para mostrarlo en ventas formateado
        /// </summary>
        /// <returns></returns>
        public DataTable LeerFormasDePagoVentasFormateadas()
        {
            DataTable FormasPago = LeerFormasDePagoVentas();
            return FormatearForma(FormasPago);
        }

        /// <summary>
        /// Método para leer una tabla de todas las formas de pago existentes para Arqueo
        /// </summary>
        /// <returns></returns>
        public DataTable LeerFormasDePagoVentasFormateadasArqueo(int idformaarqueo)
        {
            DataTable FormasPago = LeerFormasDePagoVentasSeleccionar(idformaarqueo);
            return FormatearForma(FormasPago);
        }

        /// <summary>
        /// Método para leer una tabla de todas las formas de pago existentes para Retiros
        /// </summary>
        /// <returns></returns>
        public DataTable LeerFormasDePagoVentasFormateadasRetiros()
        {
            DataTable FormasPago = LeerFormasDePagoVentasSeleccRetiros();
            return FormatearForma(FormasPago);
        }

        /// <summary>
        /// Método para leer una tabla de todas las formas de pago existentes para realizar cfdis
        /// </summary>
        /// <returns></returns>
        public DataTable LeerFormasDePagoCfdisFormateadas()
        {
            DataTable FormasPago = LeerFormasDePagoCfdis();
            return FormatearForma(FormasPago);
        }

        /// <summary>
        /// Método para formatear forma de pago para mostrarlo dentro de los combobox
        /// </summary>
        /// <param name="dtFormas">Datatable de tipo datatable para realizar la acción</param>
        /// <returns></returns>
        public DataTable FormatearForma(DataTable dtFormas)
        {
            // cat_id is an int, as the ids callers select a combo box bound to this table by.
            DataTable dtformasFormateada = new DataTable();
            dtformasFormateada.Columns.Add("cat_id", typeof(int));
            dtformasFormateada.Columns.Add("cat_descripcioninterna", typeof(string));

            // Reads cat_id, cat_clave and cat_descripcioninterna. The source table must contain
            // them, which the SELECT * queries above do.
            foreach (DataRow row in dtFormas.Rows)
            {
                int IdForma = Convert.ToInt32(row["cat_id"]);
                string Clave = row["cat_clave"].ToString();
                string DesInterna = row["cat_descripcioninterna"].ToString();

                //aqui se le ba a unir la clave y la descripción interna para mostrarlo en combobox
                string FormaPago = Clave + " | " + DesInterna.ToUpper();
                // Example: key "01" with description "efectivo" becomes "01 | EFECTIVO". ToUpper
                // uses the current culture.
                dtformasFormateada.Rows.Add(IdForma, FormaPago);
            }

            return dtformasFormateada;
        }

        /// <summary>
        /// Método para leer una tabla de todas las formas de pago existentes excepto Efectivo en Arqueo
        /// </summary>
        /// <returns></returns>
        public DataTable LeerFormaPagoNoEfectivo(int idfp)
        {
            // Unlike the other exclusion lists, this one does not filter on cat_activoenventa. It
            // excludes 9001 to 9004 plus the caller's id.
            string Comando;

            Comando = "SELECT * ";
            Comando += "FROM zzcat33formadepago ";
            Comando += "WHERE cat_status = 1 ";
            Comando += " AND cat_id NOT IN(" + idfp.ToString() + ",9001,9002,9003,9004) ";
            Comando += " ORDER BY cat_descripcioninterna ASC";

            return ClassC.LeerTablaLocal(Comando);
        }

        /// <summary>
        /// Método para leer una tabla de todas las formas de pago existentes excepto Efectivo en venta
        /// </summary>
        /// <returns></returns>
        public DataTable LeerFormaPagoNoEfectivoF2(int idfp)
        {
            // Same exclusions as LeerFormaPagoNoEfectivo, but limited to methods enabled for
            // sales.
            string Comando;

            Comando = "SELECT * ";
            Comando += "FROM zzcat33formadepago ";
            Comando += "WHERE cat_status = 1 ";
            Comando += " AND cat_activoenventa = 1 ";
            Comando += " AND cat_id NOT IN(" + idfp.ToString() + ",9001,9002,9003,9004) ";
            Comando += " ORDER BY cat_descripcioninterna ASC";

            return ClassC.LeerTablaLocal(Comando);
        }

        /// <summary>
        /// Método para leer una lista de enteros (int) de id's de formas de pago Pinpad en Ventas
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<int> LeerListaFormasPinPads()
        {
            // The list order follows LeerFormasDePagoPinPads, which has no ORDER BY.
            System.Collections.Generic.List<int> listaformas = new System.Collections.Generic.List<int>();

            DataTable dtAux = LeerFormasDePagoPinPads();

            foreach (DataRow row in dtAux.Rows)
            {
                int formapago = Convert.ToInt32(row["cat_id"]);
                listaformas.Add(formapago);
            }

            return listaformas;
        }

        /// <summary>
        /// Método para leer un diccionario de las formas de pago
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.Dictionary<int, string> LeerDictionaryFormas()
        {
            System.Collections.Generic.Dictionary<int, string> dic = new System.Collections.Generic.Dictionary<int, string>();

            DataTable dt = LeerFormaDePago();

            foreach (DataRow row in dt.Rows)
            {
                int idforma = Convert.ToInt32(row["cat_id"]);
                string desc = Convert.ToString(row["cat_descripcioninterna"]);

                // Guards Dictionary.Add, which throws on a repeated key, so for a duplicate id the
                // first row read wins.
                if (!dic.ContainsKey(idforma))
                {
                    dic.Add(idforma, desc);
                }
            }

            return dic;
        }

        /// <summary>
        /// Método para leer último consecutivo de la forma de pago en la base de datos local
        /// </summary>
        /// <returns></returns>
        public string LeerUltimaImportacion()
        {
            // MAX over an empty table gives NULL. The true flag tells LeerStringLocal how to treat
            // that result. Callers pass the string to the cloud class's LeerModoProtegido, which
            // reads it with TryParse.
            string Comando;

            Comando = "SELECT ";
            Comando += "MAX(cat_consecutivo) AS cat_consecutivo ";
            Comando += "FROM zzcat33formadepago ";

            return ClassC.LeerStringLocal(Comando, true);
        }
    }
}
