/*
 * Reads and writes the cat33formadepago catalog over the cloud MySQL connection that claseConexion
 * provides. Every write method takes a consecutive and stores it in cat_consecutivo, so callers
 * get the next value from SiguienteConsecutivo before inserting or updating. LeerModoProtegido
 * later returns the rows whose consecutive is above a given mark, which picks up those changes.
 * Deleting only sets cat_status to 0, and LeerFormaFavoritaId considers only rows with status 1
 * and the favorite flag set. Writes are parameterized MySqlCommand objects sent to
 * EjecutarComandoNubeMy, while reads pass SQL text to the LeerXNubeMy helpers.
 */
using MySql.Data.MySqlClient;
using System.Data;

namespace ZalviVan
{
    public class claseCatFormaDePagoNubeMy
    {
        /// <summary>
        /// Connection helper behind every query and command here; each instance of this class
        /// creates its own.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        public claseCatFormaDePagoNubeMy()
        {

        }

        /// <summary>
        /// EN ESTA TABLA PRIMERO OCUPAMOS DETERMINAR 
        /// CONSECUTIVO ANTES DE AGREGAR UN REGISTRO COMO EN ESTE
        /// CASO * INSERT
        /// </summary>
        public bool InsertFormaDePago(
            long Consecutivo,
            string Clave,
            string DescripcionSat,
            string DescripcionInterna,
            decimal Cargo,
            int IdArticuloCargo,
            byte[] Imagen,
            int ActivoVenta,
            int ActivoCfdi,
            int PinPad,
            int Favorito,
            int Statuss)
        {
            // Writes all twelve catalog columns but does not supply cat_id. Each placeholder must
            // have a parameter with the same name below.
            string comando = "INSERT cat33formadepago " +
                "(cat_consecutivo, " +
                "cat_clave, " +
                "cat_descripcionsat, " +
                "cat_descripcioninterna, " +
                "cat_cargo, " +
                "cat_idarticulocargo, " +
                "cat_imagen, " +
                "cat_activoenventa, " +
                "cat_activoencfdi, " +
                "cat_pinpad, " +
                "cat_favorito, " +
                "cat_status) " +
                "VALUES " +
                "(@cat_consecutivo, " +
                "@cat_clave, " +
                "@cat_descripcionsat, " +
                "@cat_descripcioninterna, " +
                "@cat_cargo, " +
                "@cat_idarticulocargo, " +
                "@cat_imagen, " +
                "@cat_activoenventa, " +
                "@cat_activoencfdi, " +
                "@cat_pinpad, " +
                "@cat_favorito, " +
                "@cat_status)";

            // The command is built with text only and no connection; EjecutarComandoNubeMy runs
            // it, and its bool result is returned unchanged.
            MySqlCommand cmd = new MySqlCommand(comando);
            cmd.Parameters.AddWithValue("@cat_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@cat_clave", Clave);
            cmd.Parameters.AddWithValue("@cat_descripcionsat", DescripcionSat);
            cmd.Parameters.AddWithValue("@cat_descripcioninterna", DescripcionInterna);
            cmd.Parameters.AddWithValue("@cat_cargo", Cargo);
            cmd.Parameters.AddWithValue("@cat_idarticulocargo", IdArticuloCargo);
            cmd.Parameters.AddWithValue("@cat_imagen", Imagen);
            cmd.Parameters.AddWithValue("@cat_activoenventa", ActivoVenta);
            cmd.Parameters.AddWithValue("@cat_activoencfdi", ActivoCfdi);
            cmd.Parameters.AddWithValue("@cat_pinpad", PinPad);
            cmd.Parameters.AddWithValue("@cat_favorito", Favorito);
            cmd.Parameters.AddWithValue("@cat_status", Statuss);

            return ClassC.EjecutarComandoNubeMy(cmd);
        }
        /// <summary>
        /// Rewrites the consecutive, clave, both descriptions, charge and charge article of one
        /// row. Image, the sale and CFDI flags, pin pad, favorite and status keep their stored
        /// values.
        /// </summary>
        public bool UpdateFormaDePago(
            long Consecutivo,
            int IdForma,
            string Clave,
            string DescripcionSat,
            string DescripcionInterna,
            decimal Cargo,
            int IdArticuloCargo)
        {
            string comando = "UPDATE cat33formadepago SET ";
            comando += "cat_consecutivo = @cat_consecutivo, ";
            comando += "cat_clave = @cat_clave, ";
            comando += "cat_descripcionsat = @cat_descripcionsat, ";
            comando += "cat_descripcioninterna = @cat_descripcioninterna, ";
            comando += "cat_cargo = @cat_cargo, ";
            comando += "cat_idarticulocargo = @cat_idarticulocargo ";
            // Only the row whose cat_id equals IdForma changes; an id with no row updates nothing.
            comando += "WHERE cat_id = @cat_id";

            MySqlCommand cmd = new MySqlCommand(comando);
            cmd.Parameters.AddWithValue("@cat_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@cat_id", IdForma);
            cmd.Parameters.AddWithValue("@cat_clave", Clave);
            cmd.Parameters.AddWithValue("@cat_descripcionsat", DescripcionSat);
            cmd.Parameters.AddWithValue("@cat_descripcioninterna", DescripcionInterna);
            cmd.Parameters.AddWithValue("@cat_cargo", Cargo);
            cmd.Parameters.AddWithValue("@cat_idarticulocargo", IdArticuloCargo);

            return ClassC.EjecutarComandoNubeMy(cmd);
        }
        /// <summary>
        /// The row is not removed: cat_status becomes 0, which keeps it out of LeerFormaFavoritaId,
        /// and the new consecutive lets LeerModoProtegido report the change.
        /// </summary>
        public bool DeleteFormaDePago(long Consecutivo, int IdForma)
        {
            string comando = "UPDATE cat33formadepago SET ";
            comando += "cat_consecutivo = @cat_consecutivo, ";
            comando += "cat_status = 0 ";
            comando += "WHERE cat_id = @cat_id";

            MySqlCommand cmd = new MySqlCommand(comando);
            cmd.Parameters.AddWithValue("@cat_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@cat_id", IdForma);

            return ClassC.EjecutarComandoNubeMy(cmd);
        }
        /// <summary>
        /// Clears the favorite flag on one row and stamps the consecutive like any other change.
        /// </summary>
        public bool QuitarFavorito(long Consecutivo, int IdForma)
        {
            string comando = "UPDATE cat33formadepago SET ";
            comando += "cat_consecutivo = @cat_consecutivo, ";
            comando += "cat_favorito = 0 ";
            comando += "WHERE cat_id = @cat_id ";

            MySqlCommand cmd = new MySqlCommand(comando);
            cmd.Parameters.AddWithValue("@cat_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@cat_id", IdForma);

            return ClassC.EjecutarComandoNubeMy(cmd);
        }
        /// <summary>
        /// Sets the flag on one row only; other rows keep theirs, so clearing a previous favorite
        /// is a separate QuitarFavorito call.
        /// </summary>
        public bool UpdateFavorito(long Consecutivo, int IdForma)
        {
            string comando = "UPDATE cat33formadepago SET ";
            comando += "cat_consecutivo = @cat_consecutivo, ";
            comando += "cat_favorito = 1 ";
            comando += "WHERE cat_id = @cat_id";

            MySqlCommand cmd = new MySqlCommand(comando);
            cmd.Parameters.AddWithValue("@cat_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@cat_id", IdForma);

            return ClassC.EjecutarComandoNubeMy(cmd);
        }
        /// <summary>
        /// Activo is stored as given, with no range check; UpdateActivoCfdi follows the same
        /// pattern for the CFDI flag.
        /// </summary>
        public bool UpdateActivoVenta(long Consecutivo, int IdForma, int Activo)
        {
            string comando = "UPDATE cat33formadepago SET ";
            comando += "cat_consecutivo = @cat_consecutivo, ";
            comando += "cat_activoenventa = @cat_activoenventa ";
            comando += "WHERE cat_id = @cat_id";

            MySqlCommand cmd = new MySqlCommand(comando);
            cmd.Parameters.AddWithValue("@cat_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@cat_id", IdForma);
            cmd.Parameters.AddWithValue("@cat_activoenventa", Activo);

            return ClassC.EjecutarComandoNubeMy(cmd);
        }
        public bool UpdateActivoCfdi(long Consecutivo, int IdForma, int Activo)
        {
            string comando = "UPDATE cat33formadepago SET ";
            comando += "cat_consecutivo = @cat_consecutivo, ";
            comando += "cat_activoencfdi = @cat_activoencfdi ";
            comando += "WHERE cat_id = @cat_id";

            MySqlCommand cmd = new MySqlCommand(comando);
            cmd.Parameters.AddWithValue("@cat_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@cat_id", IdForma);
            cmd.Parameters.AddWithValue("@cat_activoencfdi", Activo);

            return ClassC.EjecutarComandoNubeMy(cmd);
        }
        /// <summary>
        /// Replaces only the image bytes of the row and restamps its consecutive.
        /// </summary>
        public bool UpdateFormaImagen(long Consecutivo, int IdForma, byte[] Imagen)
        {
            string comando = "UPDATE cat33formadepago SET ";
            comando += "cat_consecutivo = @cat_consecutivo, ";
            comando += "cat_imagen = @cat_imagen ";
            comando += "WHERE cat_id = @cat_id";

            MySqlCommand cmd = new MySqlCommand(comando);
            cmd.Parameters.AddWithValue("@cat_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@cat_id", IdForma);
            cmd.Parameters.AddWithValue("@cat_imagen", Imagen);

            return ClassC.EjecutarComandoNubeMy(cmd);
        }
        /// <summary>
        /// SE LEE EL MODO DE PAGO QUE ESTE MARCADO 
        /// COMO (FAVORITO) SON LOS ID DEL CATALOGO
        /// 01.......... ETC
        /// * SE TOMA EL ID NO LA DESCRIPCION
        /// </summary>
        public int LeerFormaFavoritaId()
        {
            string comando = "SELECT ";
            comando += "cat_id ";
            comando += "FROM cat33formadepago ";
            comando += "WHERE cat_status = 1 ";
            comando += " AND cat_favorito = 1";

            int Id = ClassC.LeerIntNubeMy(comando);
            // A read of 0 is turned into 1, so the method never returns 0; a read of 4 returns 4.
            if (Id == 0) { Id = 1; }
            return Id;
        }
        public long SiguienteConsecutivo()
        {
            string comando = "SELECT ";
            comando += "MAX(cat_consecutivo) AS cat_consecutivo ";
            comando += "FROM cat33formadepago ";

            // Takes the highest cat_consecutivo in the whole table, soft-deleted rows included,
            // and adds one: a maximum of 41 gives 42.
            return ClassC.LeerLongNubeMy(comando) + 1;
        }
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long desde;
            // If the text does not parse, TryParse sets desde to 0, so every row with a positive
            // consecutive is returned. For example, "120" returns the rows stamped 121 and above.
            long.TryParse(Consecutivo, out desde);

            string comando = "SELECT * ";
            comando += "FROM cat33formadepago ";
            comando += "WHERE cat_consecutivo > " + desde.ToString();

            return ClassC.LeerTablaNubeMy(comando);
        }
    }
}
