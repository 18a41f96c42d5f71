using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Writes and reads the cloud table cat33formadepago through the Nube methods of the connection
    /// helper. Every write also sets cat_consecutivo, so a local copy can pick the change up by
    /// counter.
    /// </summary>
    public class claseCatFormaDePagoNube
    {
        private readonly claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Constructor de clase sin parámetros para crear una instancia de la clase.
        /// </summary>
        public claseCatFormaDePagoNube() { }

        ///Metodos

        /// <summary>
        /// Método para insertar forma de pago en la base de datos en la nube
        /// </summary>
        /// <param name="Consecutivo">Consecutivo de tipo entero necesario para realizar la acción</param>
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
        public bool InsertFormaDePago(long Consecutivo, string Clave, string DescripcionSat,
                                      string DescripcionInterna, decimal Cargo, int IdArticuloCargo,
                                      byte[] Imagen, int ActivoVenta, int ActivoCfdi, int PinPad, int Favorito,
                                      int Statuss)
        {
            // cat_id is not in the column list, so the cloud database assigns it. That id is what
            // the local insert later copies.
            string Comando;

            Comando = "INSERT cat33formadepago ";
            Comando += "(cat_consecutivo, ";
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
            // The caller is expected to pass SiguienteConsecutivo. Reusing a value could make a
            // sync skip the row.
            Cmd.Parameters.AddWithValue("@cat_consecutivo", Consecutivo);
            Cmd.Parameters.AddWithValue("@cat_clave", Clave);
            Cmd.Parameters.AddWithValue("@cat_descripcionsat", DescripcionSat);
            Cmd.Parameters.AddWithValue("@cat_descripcioninterna", DescripcionInterna);
            Cmd.Parameters.AddWithValue("@cat_cargo", Cargo);
            Cmd.Parameters.AddWithValue("@cat_idarticulocargo", IdArticuloCargo);
            Cmd.Parameters.AddWithValue("@cat_imagen", Imagen);
            Cmd.Parameters.AddWithValue("@cat_activoenventa", ActivoVenta);
            Cmd.Parameters.AddWithValue("@cat_activoencfdi", ActivoCfdi);
            Cmd.Parameters.AddWithValue("@cat_pinpad", PinPad);
            Cmd.Parameters.AddWithValue("@cat_favorito", Favorito);
            Cmd.Parameters.AddWithValue("@cat_status", Statuss);

            return ClassC.EjecutarComandoNube(Cmd);
        }

        /// <summary>
        /// Método para actualizar forma de pago en la base de datos en la nube
        /// </summary>
        /// <param name="Consecutivo">Consecutivo de tipo entero necesario para realizar la acción</param>
        /// <param name="IdForma">Id de tipo entero necesario para realizar la acción</param>
        /// <param name="Clave">Clave de tipo cadena de caracteres necesaria para realizar la acción</param>
        /// <param name="DescripcionSat">Descripción sat de tipo cadena de caracteres necesaria para realizar la acción</param>
        /// <param name="DescripcionInterna">Descripción interna de tipo cadena de caracteres necesaria para realizar la acción</param>
        /// <param name="Cargo">Cargo de tipo decimal necesario para realizar la acción</param>
        /// <param name="IdArticuloCargo">Id del artículo de cargo de tipo entero (int) necesario para realizar la acción</param>
        /// <returns></returns>
        public bool UpdateFormaDePago(long Consecutivo, int IdForma, string Clave, string DescripcionSat,
                                      string DescripcionInterna, decimal Cargo, int IdArticuloCargo)
        {
            // Only the descriptive and charge columns change here. The flags, the image and the
            // status each have their own method, and each of those bumps the counter too.
            string Comando;

            Comando = "UPDATE cat33formadepago SET ";
            Comando += "cat_consecutivo = @cat_consecutivo, ";
            Comando += "cat_clave = @cat_clave, ";
            Comando += "cat_descripcionsat = @cat_descripcionsat, ";
            Comando += "cat_descripcioninterna = @cat_descripcioninterna, ";
            Comando += "cat_cargo = @cat_cargo, ";
            Comando += "cat_idarticulocargo = @cat_idarticulocargo ";
            Comando += "WHERE cat_id = @cat_id";

            SqlCommand Cmd = new SqlCommand(Comando);
            Cmd.Parameters.AddWithValue("@cat_consecutivo", Consecutivo);
            Cmd.Parameters.AddWithValue("@cat_id", IdForma);
            Cmd.Parameters.AddWithValue("@cat_clave", Clave);
            Cmd.Parameters.AddWithValue("@cat_descripcionsat", DescripcionSat);
            Cmd.Parameters.AddWithValue("@cat_descripcioninterna", DescripcionInterna);
            Cmd.Parameters.AddWithValue("@cat_cargo", Cargo);
            Cmd.Parameters.AddWithValue("@cat_idarticulocargo", IdArticuloCargo);

            return ClassC.EjecutarComandoNube(Cmd);
        }

        /// <summary>
        /// Método para actualizar forma de pago a borrado en la base de datos en la nube
        /// </summary>
        /// <param name="Consecutivo">Consecutivo de tipo entero necesario para realizar la acción</param>
        /// <param name="IdForma">Id de tipo entero necesario para realizar la acción</param>
        /// <returns></returns>
        public bool DeleteFormaDePago(long Consecutivo, int IdForma)
        {
            // Soft delete. The row stays with cat_status 0 and a new counter, so the change still
            // reaches local copies through LeerModoProtegido.
            string Comando;

            Comando = "UPDATE cat33formadepago SET ";
            Comando += "cat_consecutivo = @cat_consecutivo, ";
            Comando += "cat_status = 0 ";
            Comando += "WHERE cat_id = @cat_id";

            SqlCommand Cmd = new SqlCommand(Comando);
            Cmd.Parameters.AddWithValue("@cat_consecutivo", Consecutivo);
            Cmd.Parameters.AddWithValue("@cat_id", IdForma);

            return ClassC.EjecutarComandoNube(Cmd);
        }

        //Favorito

        /// <summary>
        /// Método para actualizar los favoritos de las formas de pago en la base de datos en la nube
        /// </summary>
        /// <param name="Consecutivo">Consecutivo de tipo entero necesario para realizar la acción</param>
        /// <param name="IdForma">Id de tipo entero necesario para realizar la acción</param>
        /// <returns></returns>
        public bool QuitarFavorito(long Consecutivo, int IdForma)
        {
            // Clears the favourite flag on one row only. To move the favourite, a caller has to
            // clear the old row and then mark the new one, and nothing here makes those two steps
            // atomic.
            string Comando;

            Comando = "UPDATE cat33formadepago SET ";
            Comando += "cat_consecutivo = @cat_consecutivo, ";
            Comando += "cat_favorito = 0 ";
            Comando += "WHERE cat_id = @cat_id ";

            SqlCommand Cmd = new SqlCommand(Comando);
            Cmd.Parameters.AddWithValue("@cat_consecutivo", Consecutivo);
            Cmd.Parameters.AddWithValue("@cat_id", IdForma);

            return ClassC.EjecutarComandoNube(Cmd);
        }

        /// <summary>
        /// Método para actualizar la forma de pago favorita en la base de datos en la nube
        /// </summary>
        /// <param name="Consecutivo">Consecutivo de tipo entero necesario para realizar la acción</param>
        /// <param name="IdForma">Id de tipo entero necesario para realizar la acción</param>
        /// <returns></returns>
        public bool UpdateFavorito(long Consecutivo, int IdForma)
        {
            // Sets the favourite flag without clearing any other row, so calling it alone can
            // leave two favourites.
            string Comando;

            Comando = "UPDATE cat33formadepago SET ";
            Comando += "cat_consecutivo = @cat_consecutivo, ";
            Comando += "cat_favorito = 1 ";
            Comando += "WHERE cat_id = @cat_id";

            SqlCommand Cmd = new SqlCommand(Comando);
            Cmd.Parameters.AddWithValue("@cat_consecutivo", Consecutivo);
            Cmd.Parameters.AddWithValue("@cat_id", IdForma);

            return ClassC.EjecutarComandoNube(Cmd);
        }

        //Activo venta

        /// <summary>
        /// Método para actualizar el activo en ventas las formas de pago en la base de datos en la nube
        /// </summary>
        /// <param name="Consecutivo">Consecutivo de tipo entero necesario para realizar la acción</param>
        /// <param name="IdForma">Id de tipo entero necesario para realizar la acción</param>
        /// <param name="Activo">Activo de tipo entero necesario para realizar la acción</param>
        /// <returns></returns>
        public bool UpdateActivoVenta(long Consecutivo, int IdForma, int Activo)
        {
            string Comando;

            Comando = "UPDATE cat33formadepago SET ";
            Comando += "cat_consecutivo = @cat_consecutivo, ";
            Comando += "cat_activoenventa = @cat_activoenventa ";
            Comando += "WHERE cat_id = @cat_id";

            SqlCommand Cmd = new SqlCommand(Comando);
            Cmd.Parameters.AddWithValue("@cat_consecutivo", Consecutivo);
            Cmd.Parameters.AddWithValue("@cat_id", IdForma);
            Cmd.Parameters.AddWithValue("@cat_activoenventa", Activo);

            return ClassC.EjecutarComandoNube(Cmd);
        }

        //Activo cfdi

        /// <summary>
        /// Método para actualizar el activo en Cfdis las formas de pago en la base de datos en la nube
        /// </summary>
        /// <param name="Consecutivo">Consecutivo de tipo entero necesario para realizar la acción</param>
        /// <param name="IdForma">Id de tipo entero necesario para realizar la acción</param>
        /// <param name="Activo">Activo de tipo entero necesario para realizar la acción</param>
        /// <returns></returns>
        public bool UpdateActivoCfdi(long Consecutivo, int IdForma, int Activo)
        {
            // Like UpdateActivoVenta, this takes Activo as an int and stores it unchecked. Readers
            // treat only 1 as active in their SQL filters.
            string Comando;

            Comando = "UPDATE cat33formadepago SET ";
            Comando += "cat_consecutivo = @cat_consecutivo, ";
            Comando += "cat_activoencfdi = @cat_activoencfdi ";
            Comando += "WHERE cat_id = @cat_id";

            SqlCommand Cmd = new SqlCommand(Comando);
            Cmd.Parameters.AddWithValue("@cat_consecutivo", Consecutivo);
            Cmd.Parameters.AddWithValue("@cat_id", IdForma);
            Cmd.Parameters.AddWithValue("@cat_activoencfdi", Activo);

            return ClassC.EjecutarComandoNube(Cmd);
        }

        /// <summary>
        /// Método para actualizar la imagen de la forma de pago en la base de datos en la nube
        /// </summary>
        /// <param name="Consecutivo">Consecutivo de tipo entero necesario para realizar la acción</param>
        /// <param name="IdForma">IdForma de tipo entero necesario para realizar la acción</param>
        /// <param name="Imagen">Imagen de tipo matríz de bytes necesaria para realizar la acción</param>
        /// <returns></returns>
        public bool UpdateFormaImagen(long Consecutivo, int IdForma, byte[] Imagen)
        {
            string Comando;

            Comando = "UPDATE cat33formadepago SET ";
            Comando += "cat_consecutivo = @cat_consecutivo, ";
            Comando += "cat_imagen = @cat_imagen ";
            Comando += "WHERE cat_id = @cat_id";

            // AddWithValue on a null array is rejected when the command runs, so this cannot clear
            // the image.
            SqlCommand Comm = new SqlCommand(Comando);
            Comm.Parameters.AddWithValue("@cat_consecutivo", Consecutivo);
            Comm.Parameters.AddWithValue("@cat_id", IdForma);
            Comm.Parameters.AddWithValue("@cat_imagen", Imagen);

            return ClassC.EjecutarComandoNube(Comm);
        }

        /// <summary>
        /// Método para leer un entero (int) de la forma de pago favorita
        /// </summary>
        /// <returns></returns>
        public int LeerFormaFavoritaId()
        {
            string Comando;

            Comando = "SELECT ";
            Comando += "cat_id ";
            Comando += "FROM cat33formadepago ";
            Comando += "WHERE cat_status = 1 ";
            Comando += " AND cat_favorito = 1";

            // A zero result (no active favourite) is replaced by id 1, so callers always get a
            // nonzero id, even if id 1 does not exist or is inactive.
            int IdFormaFavorita = ClassC.LeerIntNube(Comando);

            if (IdFormaFavorita == 0) { IdFormaFavorita = 1; }

            return IdFormaFavorita;
        }

        /// <summary>
        /// Método para leer el siguiente consecutivo de la forma de pago en la base de datos en la nube
        /// </summary>
        /// <returns></returns>
        public long SiguienteConsecutivo()
        {
            string Comando;

            // The next counter is the maximum plus one. Example: a maximum of 41 gives 42. Two
            // clients calling this at the same time can receive the same value.
            Comando = "SELECT ";
            Comando += "MAX(cat_consecutivo) AS cat_consecutivo ";
            Comando += "FROM cat33formadepago ";

            // This assumes LeerLongNube returns 0 for the NULL of an empty table, so the first
            // counter would be 1.
            return ClassC.LeerLongNube(Comando) + 1;
        }

        /// <summary>
        /// Método para leer una tabla de la forma de pago en la base de datos en la nube
        /// </summary>
        /// <param name="Consecutivo">Consecutivo de tipo cadena de caracteres necesario para realizar la acción</param>
        /// <returns></returns>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string Comando;
            // Text that does not parse leaves 0, so every row is returned, which gives a full
            // download. The parsed long is then formatted back, so only digits reach the SQL.
            long.TryParse(Consecutivo, out long UltimoConsecutivo);

            Comando = "SELECT * ";
            Comando += "FROM cat33formadepago ";
            // There is no status filter, so soft-deleted rows are included and a local copy can
            // apply the deletions.
            Comando += "WHERE cat_consecutivo > " + UltimoConsecutivo.ToString();

            return ClassC.LeerTablaNube(Comando);
        }
    }
}
