/*
 * Loads and saves the settings row of the local jalmenia table for one terminal. LeerJalmenia
 * fetches the row by ori_id through ClassC, and the constructors copy row 0 into properties,
 * turning flag columns into bools and keeping both a numeric and a text copy of some numeric
 * columns. Each Update method works on its own: it takes the ori_id and the new values as
 * arguments, builds a SqlCommand and hands it to ClassC.EjecutarComandoLocal, returning that
 * call's bool. The Update methods never read or change the loaded properties, so an instance shows
 * the row only as it was when constructed, and must be built again to see saved changes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;

namespace ZalviVan
{
    /// <summary>
    /// One terminal's settings, stored as a single jalmenia row keyed by ori_id. The constructors load
    /// it, and each Update method writes one group of columns to that same row.
    /// </summary>
    public class claseMireDor
    {
        /// <summary>
        /// Company, branch and terminal ids come from ori_idempresa, ori_idsucursal and
        /// ori_idterminal. The "actualizaro" and "radixo" modes of the two-argument constructor
        /// fill only IdSucursal and IdTerminal, leaving IdEmpresa at 0.
        /// </summary>
        public int IdEmpresa { get; set; }
        public int IdSucursal { get; set; }
        public int IdTerminal { get; set; }
        /// <summary>
        /// Flags are read with Convert.ToBoolean, but every Update method writes them as ints. For
        /// example, UpdateJalmenia's comandero argument of 1 is loaded back as true.
        /// </summary>
        public bool Comandero { get; set; }
        public bool NubeAmazon { get; set; }
        /// <summary>
        /// These three are written only by the two UpdateJalmeniaUsuario overloads. UpdateJalmenia
        /// leaves them untouched.
        /// </summary>
        public int IdUsuario { get; set; }
        public string Usuario { get; set; } = string.Empty;
        public string Permisos { get; set; } = string.Empty;
        public string VentanaVenta { get; set; } = string.Empty;
        /// <summary>
        /// Rounding settings are kept as raw text, with no parsing here. UpdateJalmenia writes them
        /// back through SQL parameters.
        /// </summary>
        public string RedondeoVentas { get; set; } = string.Empty;
        public string RedondeoCotizacion { get; set; } = string.Empty;
        public string RedondeoFacturacion { get; set; } = string.Empty;
        public string CarpetaLocal { get; set; } = string.Empty;
        /// <summary>
        /// Certificate fields hold whatever text the column's ToString gives, so a NULL column
        /// becomes an empty string. Only UpdateCertificadosCfdi writes them.
        /// </summary>
        public string Certificado { get; set; } = string.Empty;
        public string SerieCertificado { get; set; } = string.Empty;
        public string CertificadoBase64 { get; set; } = string.Empty;
        public string VigenciaDesde { get; set; } = string.Empty;
        public string VigenciaHasta { get; set; } = string.Empty;
        public string LlavePrivada { get; set; } = string.Empty;
        public string ClaveLlavePrivada { get; set; } = string.Empty;
        /// <summary>
        /// PinBancario is loaded in the full constructor and also in "radixo" mode. The other Pin
        /// properties are loaded only by the full constructor. All of them are written by
        /// UpdateJalmenia.
        /// </summary>
        public bool PinBancario { get; set; }
        public int EmpresaPinPad { get; set; }
        public string PinNumero { get; set; } = string.Empty;
        public string PinClave { get; set; } = string.Empty;
        public int PinIdMoneda { get; set; }
        public string PinUrlSolicitud { get; set; } = string.Empty;
        public string PinUrlResultado { get; set; } = string.Empty;
        /// <summary>
        /// Mapped to column ori_pelbelix, and written from UpdateJalmenia's pelbelixe argument.
        /// </summary>
        public bool AbrirExePelbeLix { get; set; }
        public bool NubeOn { get; set; }
        public bool SincronizarVentasEnNube { get; set; }
        public bool SincronizarNubeAlIniciarSesion { get; set; }
        public bool RestarVentasDelInventario { get; set; }
        public bool SincronizarReciboAlCobrarlo { get; set; }
        /// <summary>
        /// Each monitor font size is held twice, as a decimal from Convert.ToDecimal and as the
        /// column's own ToString text. Both copies come from the same column, so they agree when
        /// loaded.
        /// </summary>
        public decimal LetraMoniCol { get; set; }
        public decimal LetraMoniRow { get; set; }
        public string LetraMoniColstr { get; set; } = string.Empty;
        public string LetraMoniRowstr { get; set; } = string.Empty;
        public string MonitorRestAreas { get; set; } = string.Empty;
        /// <summary>
        /// Touch-menu sizes are held both parsed and as text. MenuTouchLetraTamano is a float here,
        /// but UpdateRestaurant takes it as a decimal.
        /// </summary>
        public int MenuTouchBase { get; set; }
        public int MenuTouchAltura { get; set; }
        public float MenuTouchLetraTamano { get; set; }
        public string MenuTouchBasestr { get; set; } = string.Empty;
        public string MenuTouchAlturastr { get; set; } = string.Empty;
        public string MenuTouchLetraTamanostr { get; set; } = string.Empty;
        public string ImagenLogin { get; set; } = string.Empty;
        public string ImagenLoginLayout { get; set; } = string.Empty;
        /// <summary>
        /// Loaded in the full constructor and in "radixo" mode, and written by UpdateJalmenia. The
        /// Str copy is only filled by the full constructor.
        /// </summary>
        public int IdClienteVersatil { get; set; }
        public string IdClienteVersatilStr { get; set; } = string.Empty;
        public bool ModificarRecibosPendientes { get; set; }
        /// <summary>
        /// SoloM1 and SoloM1int hold the same column, ori_solom1, as a bool and as 0 or 1.
        /// </summary>
        public bool SoloM1 { get; set; }
        public int SoloM1int { get; set; }
        public int IdLectorDeHuella { get; set; }
        /// <summary>
        /// The two cash floats exist only as text, defaulting to "0" until a row is loaded.
        /// UpdateJalmeniaM1Fondo writes them as decimals.
        /// </summary>
        public string FondoM1Str { get; set; } = "0";
        public string FondoM2Str { get; set; } = "0";
        public bool BloquearSeleccionarTerminal { get; set; }
        /// <summary>
        /// UpdateCorteX writes AlertasArqueo through CerrarVersatilX. Only the two Z flags are
        /// written by UpdateCorteZ.
        /// </summary>
        public bool AlertasArqueo { get; set; }
        public int NumeroAlertasArqueo { get; set; }
        public decimal MaximoArqueo { get; set; }
        public bool ArqueoObligatorio { get; set; }
        public bool CerrarxObligatorio { get; set; }
        public bool MostrarCerradoRapido { get; set; }
        public bool CerrarVentanaX { get; set; }
        public bool CerrarVersatilX { get; set; }
        public bool CerrarVentanaZ { get; set; }
        public bool CerrarVersatilZ { get; set; }
        /// <summary>
        /// Written by UpdateJalmenia's borrardblogs argument.
        /// </summary>
        public bool BorrarDbLogs { get; set; }
        public string NumeroAlertasArqueoStr { get; set; } = string.Empty;
        public string MaximoArqueoStr { get; set; } = string.Empty;
        /// <summary>
        /// The flag comes from ori_bannerterminal, while the image is built by ClassAb from the
        /// bytes in ori_bannerterminalbyte. The two columns are written by different methods.
        /// </summary>
        public bool BannerTerminal { get; set; }
        public Image BannerTerminalImg { get; set; }



        /// <summary>
        /// Every database call in the class goes through this connection helper. It is created per
        /// instance by the field initializer, so it already exists when a constructor body calls
        /// LeerJalmenia.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Helper used only in the constructors, to check that the read table has rows and to turn
        /// the banner column into an Image.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Leaves every property at its initial value and does no database read. The Update methods
        /// still work on such an instance, because they take all their values as arguments.
        /// </summary>
        public claseMireDor()
        {


        }

        /// <summary>
        /// Loads every setting from the jalmenia row whose ori_id matches. Only row 0 is read. If no
        /// row comes back, every property keeps its initial value: 0, false, an empty string, "0"
        /// for the two cash-float strings, and null for the banner image. Every column named below
        /// must exist in the result, or the DataRow indexer throws.
        /// </summary>
        public claseMireDor(int idorigo)
        {
            // The result comes from SELECT *, so every column named below must be among the
            // table's columns.
            DataTable dt = LeerJalmenia(idorigo);
            // All the copying below is skipped unless ClassAb.DatatableWhithRows accepts the
            // table.
            if (ClassAb.DatatableWhithRows(dt))
            {
                // Convert.ToInt32, ToBoolean and ToDecimal throw on a NULL (DBNull) column, so any
                // NULL in a numeric or flag column stops the constructor partway. The properties
                // set before that point keep their loaded values.
                IdEmpresa = Convert.ToInt32(dt.Rows[0]["ori_idempresa"]);
                IdSucursal = Convert.ToInt32(dt.Rows[0]["ori_idsucursal"]);
                IdTerminal = Convert.ToInt32(dt.Rows[0]["ori_idterminal"]);
                NubeAmazon = Convert.ToBoolean(dt.Rows[0]["ori_nubeamazon"]);
                Comandero = Convert.ToBoolean(dt.Rows[0]["ori_comandero"]);
                IdUsuario = Convert.ToInt32(dt.Rows[0]["ori_idusuario"]);
                // ToString on a NULL column gives an empty string, so text properties never fail
                // on NULL.
                Usuario = dt.Rows[0]["ori_usuario"].ToString();
                Permisos = dt.Rows[0]["ori_permisos"].ToString();
                VentanaVenta = dt.Rows[0]["ori_ventanaventa"].ToString();
                RedondeoVentas = dt.Rows[0]["ori_redondeoventa"].ToString();
                RedondeoCotizacion = dt.Rows[0]["ori_redondeocotizacion"].ToString();
                RedondeoFacturacion = dt.Rows[0]["ori_redondeofacturacion"].ToString();
                CarpetaLocal = dt.Rows[0]["ori_carpetalocal"].ToString();
                Certificado = dt.Rows[0]["ori_certificado"].ToString();
                SerieCertificado = dt.Rows[0]["ori_seriecertificado"].ToString();
                CertificadoBase64 = dt.Rows[0]["ori_certificadobase64"].ToString();
                VigenciaDesde = dt.Rows[0]["ori_vigenciadesde"].ToString();
                VigenciaHasta = dt.Rows[0]["ori_vigenciahasta"].ToString();
                LlavePrivada = dt.Rows[0]["ori_llaveprivada"].ToString();
                ClaveLlavePrivada = dt.Rows[0]["ori_clavellaveprivada"].ToString();
                PinBancario = Convert.ToBoolean(dt.Rows[0]["ori_pinbancario"]);
                EmpresaPinPad = Convert.ToInt32(dt.Rows[0]["ori_empresapinpad"]);
                PinNumero = dt.Rows[0]["ori_pinnumero"].ToString();
                PinClave = dt.Rows[0]["ori_pinclave"].ToString();
                PinIdMoneda = Convert.ToInt32(dt.Rows[0]["ori_pinidmoneda"]);
                PinUrlSolicitud = dt.Rows[0]["ori_pinurlsolicitud"].ToString();
                PinUrlResultado = dt.Rows[0]["ori_pinurlresultado"].ToString();
                // The property name differs from the column name here; the column is ori_pelbelix.
                AbrirExePelbeLix = Convert.ToBoolean(dt.Rows[0]["ori_pelbelix"]);
                NubeOn = Convert.ToBoolean(dt.Rows[0]["ori_nubeon"]);
                SincronizarNubeAlIniciarSesion = Convert.ToBoolean(dt.Rows[0]["ori_sincronizarnubealiniciarsesion"]);
                SincronizarVentasEnNube = Convert.ToBoolean(dt.Rows[0]["ori_sincronizarventasennube"]);
                RestarVentasDelInventario = Convert.ToBoolean(dt.Rows[0]["ori_restarventasdelinventario"]);
                SincronizarReciboAlCobrarlo = Convert.ToBoolean(dt.Rows[0]["ori_sincronizarreciboalcobrarlo"]);
                // The same column is read twice: once converted to decimal, and once as text in
                // the formatting ToString applies.
                LetraMoniCol = Convert.ToDecimal(dt.Rows[0]["ori_letramonitorcolumn"]);
                LetraMoniRow = Convert.ToDecimal(dt.Rows[0]["ori_letramonitorrow"]);
                LetraMoniColstr = dt.Rows[0]["ori_letramonitorcolumn"].ToString();
                LetraMoniRowstr = dt.Rows[0]["ori_letramonitorrow"].ToString();
                MonitorRestAreas = dt.Rows[0]["ori_monitorrestareas"].ToString();
                MenuTouchBase = Convert.ToInt32(dt.Rows[0]["ori_menutouchbase"]);
                MenuTouchAltura = Convert.ToInt32(dt.Rows[0]["ori_menutouchaltura"]);
                // The value goes through text, and ToString and float.Parse both use the current
                // culture, so the two steps agree. A stored 12.5 becomes 12.5f. A NULL column
                // gives "" and float.Parse throws a FormatException.
                MenuTouchLetraTamano = float.Parse(dt.Rows[0]["ori_menutouchletratamano"].ToString());
                MenuTouchBasestr = dt.Rows[0]["ori_menutouchbase"].ToString();
                MenuTouchAlturastr = dt.Rows[0]["ori_menutouchaltura"].ToString();
                MenuTouchLetraTamanostr = dt.Rows[0]["ori_menutouchletratamano"].ToString();
                ImagenLogin = dt.Rows[0]["ori_imagenlogin"].ToString();
                ImagenLoginLayout = dt.Rows[0]["ori_imagenloginlayout"].ToString();
                BannerTerminal = Convert.ToBoolean(dt.Rows[0]["ori_bannerterminal"]);
                // The banner bytes are read separately from the ori_bannerterminal flag, so the
                // flag and the image can disagree. UpdateJalmenia writes the flag and UpdateBanner
                // writes the bytes.
                byte[] bb = ClassAb.ColumnToByteArray(dt.Rows[0], "ori_bannerterminalbyte");
                BannerTerminalImg = ClassAb.ByteArrayToImage(bb);
                // The int and the text copy of the same column are kept side by side, as for the
                // other numeric pairs.
                IdClienteVersatil = Convert.ToInt32(dt.Rows[0]["ori_idclienteversatil"]);
                IdClienteVersatilStr = dt.Rows[0]["ori_idclienteversatil"].ToString();
                ModificarRecibosPendientes = Convert.ToBoolean(dt.Rows[0]["ori_modificarrecibospendientes"]);
                SoloM1 = Convert.ToBoolean(dt.Rows[0]["ori_solom1"]);
                // Reads the same column as SoloM1 as an int, so true becomes 1 and false becomes
                // 0. This is the form UpdateJalmenia and UpdateJalmeniaM1Fondo take for solom1.
                SoloM1int = Convert.ToInt32(dt.Rows[0]["ori_solom1"]);
                IdLectorDeHuella = Convert.ToInt32(dt.Rows[0]["ori_idlectordehuella"]);
                IdLectorDeHuella = Convert.ToInt32(dt.Rows[0]["ori_idlectordehuella"]);
                IdLectorDeHuella = Convert.ToInt32(dt.Rows[0]["ori_idlectordehuella"]);
                // The fondo columns get no numeric conversion, so a NULL here yields "" and
                // replaces the "0" default.
                FondoM1Str = dt.Rows[0]["ori_fondocajam1"].ToString();
                FondoM2Str = dt.Rows[0]["ori_fondocajam2"].ToString();
                BloquearSeleccionarTerminal = Convert.ToBoolean(dt.Rows[0]["ori_bloquearseleccionarterminal"]);
                AlertasArqueo = Convert.ToBoolean(dt.Rows[0]["ori_alertasarqueo"]);
                // The count and the maximum are each kept as a number and as the column's text.
                NumeroAlertasArqueo = Convert.ToInt32(dt.Rows[0]["ori_numeroalertasarqueo"]);
                NumeroAlertasArqueoStr = dt.Rows[0]["ori_numeroalertasarqueo"].ToString();
                // ori_maximoarqueo is written as a decimal parameter by UpdateCorteX and read back
                // here with Convert.ToDecimal.
                MaximoArqueo = Convert.ToDecimal(dt.Rows[0]["ori_maximoarqueo"]);
                MaximoArqueoStr = dt.Rows[0]["ori_maximoarqueo"].ToString();
                ArqueoObligatorio = Convert.ToBoolean(dt.Rows[0]["ori_arqueoobligatorio"]);
                CerrarxObligatorio = Convert.ToBoolean(dt.Rows[0]["ori_cerrarxobligatorio"]);
                MostrarCerradoRapido = Convert.ToBoolean(dt.Rows[0]["ori_mostrarcerradorapido"]);
                CerrarVentanaX = Convert.ToBoolean(dt.Rows[0]["ori_cerrarventanax"]);
                CerrarVersatilX = Convert.ToBoolean(dt.Rows[0]["ori_cerrarversatilx"]);
                CerrarVentanaZ = Convert.ToBoolean(dt.Rows[0]["ori_cerrarventanaz"]);
                CerrarVersatilZ = Convert.ToBoolean(dt.Rows[0]["ori_cerrarversatilz"]);
                BorrarDbLogs = Convert.ToBoolean(dt.Rows[0]["ori_borrardblogs"]);
            }
        }

        /// <summary>
        /// Loads a small subset of columns picked by the instanciar string. Any value other than
        /// the two handled below reads the row but sets nothing, so every property keeps its
        /// initial value.
        /// </summary>
        public claseMireDor(int idorigo, string instanciar) // Para Actualizacion y Radix
        {
            DataTable dt = LeerJalmenia(idorigo);
            if(ClassAb.DatatableWhithRows(dt))
            {
                // The string comparison is exact and case-sensitive, so "Actualizaro" matches
                // neither branch.
                if (instanciar == "actualizaro")
                {
                    IdSucursal = Convert.ToInt32(dt.Rows[0]["ori_idsucursal"]);
                    IdTerminal = Convert.ToInt32(dt.Rows[0]["ori_idterminal"]);                    
                }
                else if (instanciar == "radixo")
                {
                    // "radixo" loads seven values: branch, terminal, sales window, the
                    // ori_pelbelix flag, pin flag, client id and local folder.
                    IdSucursal = Convert.ToInt32(dt.Rows[0]["ori_idsucursal"]);
                    IdTerminal = Convert.ToInt32(dt.Rows[0]["ori_idterminal"]);
                    VentanaVenta = dt.Rows[0]["ori_ventanaventa"].ToString();
                    AbrirExePelbeLix = Convert.ToBoolean(dt.Rows[0]["ori_pelbelix"]);
                    PinBancario = Convert.ToBoolean(dt.Rows[0]["ori_pinbancario"]);
                    IdClienteVersatil = Convert.ToInt32(dt.Rows[0]["ori_idclienteversatil"]);
                    CarpetaLocal = dt.Rows[0]["ori_carpetalocal"].ToString();
                }
            }
        }

        /// <summary>
        /// Writes the general terminal settings in one statement. It does not touch the user,
        /// certificate, restaurant, cash-count, cash-float or banner-byte columns, which have their
        /// own Update methods. Every flag argument is an int, with 1 for on and 0 for off.
        /// </summary>
        public bool UpdateJalmenia(int idorigo, int idempresa, int idsucursal, int idterminal, int comandero,
                                string ventanaventa, string redondeoventa, string redondeocotizacion, string redondeofacturacion,
                                string carpetalocal, int pinbancario, int empresapinpad, string pinnumero, string pinclave, int pinidmoneda,
                                string pinurlsolicitud, string pinurlresultado, int pelbelixe, int nubeon, int sincronizarnubealiniciarsesion,
                                int sincronizarventasennube, int restarventasdelinventario, int sincronizarreciboalcobrarlo, int idclienteversatil,
                                int modificarrecibospendientes, int solom1, int bloquearseleccionarterminal, int borrardblogs,
                                int idlectordehuella, int bannerterminal)
        {
            // The SQL is built line by line. Int values are formatted straight into the text,
            // while string values go in as named parameters.
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE jalmenia SET ");
            // Each int becomes literal SQL text. For example, idempresa 3 appends "ori_idempresa =
            // 3," plus a newline.
            sql.AppendFormat("ori_idempresa = {0},", idempresa).AppendLine();
            sql.AppendFormat("ori_idsucursal = {0},", idsucursal).AppendLine();
            sql.AppendFormat("ori_idterminal = {0},", idterminal).AppendLine();
            sql.AppendFormat("ori_comandero = {0},", comandero).AppendLine();
            // Every string column uses a placeholder that must match, by name, one of the
            // parameters added after the command is built.
            sql.AppendLine("ori_ventanaventa = @ori_ventanaventa,");
            sql.AppendLine("ori_redondeoventa = @ori_redondeoventa,");
            sql.AppendLine("ori_redondeocotizacion = @ori_redondeocotizacion,");
            sql.AppendLine("ori_redondeofacturacion = @ori_redondeofacturacion,");
            sql.AppendLine("ori_carpetalocal = @ori_carpetalocal,");
            sql.AppendFormat("ori_pinbancario = {0},", pinbancario).AppendLine();
            sql.AppendFormat("ori_empresapinpad = {0},", empresapinpad).AppendLine();
            sql.AppendLine("ori_pinnumero = @ori_pinnumero,");
            sql.AppendLine("ori_pinclave = @ori_pinclave,");
            sql.AppendFormat("ori_pinidmoneda = {0},", pinidmoneda).AppendLine();
            sql.AppendLine("ori_pinurlsolicitud = @ori_pinurlsolicitud,");
            sql.AppendLine("ori_pinurlresultado = @ori_pinurlresultado,");
            sql.AppendFormat("ori_pelbelix = {0},", pelbelixe).AppendLine();
            sql.AppendFormat("ori_nubeon = {0},", nubeon).AppendLine();
            sql.AppendFormat("ori_sincronizarnubealiniciarsesion = {0},", sincronizarnubealiniciarsesion).AppendLine();
            sql.AppendFormat("ori_sincronizarventasennube = {0},", sincronizarventasennube).AppendLine();
            sql.AppendFormat("ori_restarventasdelinventario = {0},", restarventasdelinventario).AppendLine();
            sql.AppendFormat("ori_sincronizarreciboalcobrarlo = {0},", sincronizarreciboalcobrarlo).AppendLine();
            sql.AppendFormat("ori_idclienteversatil = {0},", idclienteversatil).AppendLine();
            sql.AppendFormat("ori_modificarrecibospendientes = {0},", modificarrecibospendientes).AppendLine();
            sql.AppendFormat("ori_solom1 = {0},", solom1).AppendLine();
            sql.AppendFormat("ori_bloquearseleccionarterminal = {0},", bloquearseleccionarterminal).AppendLine();
            sql.AppendFormat("ori_borrardblogs = {0},", borrardblogs).AppendLine();
            sql.AppendFormat("ori_idlectordehuella = {0},", idlectordehuella).AppendLine();
            // This is the last SET item, so it has no trailing comma. Any column added after it
            // needs a comma moved onto this line, or the statement will not parse.
            sql.AppendFormat("ori_bannerterminal = {0} ", bannerterminal).AppendLine();
            // Every row with this ori_id is updated. If no row matches, nothing changes.
            sql.AppendFormat("WHERE ori_id = {0};", idorigo).AppendLine();

            SqlCommand cmd = new SqlCommand(sql.ToString());

            // A null string is stored as an empty string instead. SqlClient treats a parameter
            // whose value is null as not supplied, so the command would fail at execution.
            cmd.Parameters.AddWithValue("@ori_ventanaventa", ventanaventa ?? string.Empty);
            cmd.Parameters.AddWithValue("@ori_redondeoventa", redondeoventa ?? string.Empty);
            cmd.Parameters.AddWithValue("@ori_redondeocotizacion", redondeocotizacion ?? string.Empty);
            cmd.Parameters.AddWithValue("@ori_redondeofacturacion", redondeofacturacion ?? string.Empty);
            cmd.Parameters.AddWithValue("@ori_carpetalocal", carpetalocal ?? string.Empty);
            cmd.Parameters.AddWithValue("@ori_pinnumero", pinnumero ?? string.Empty);
            cmd.Parameters.AddWithValue("@ori_pinclave", pinclave ?? string.Empty);
            cmd.Parameters.AddWithValue("@ori_pinurlsolicitud", pinurlsolicitud ?? string.Empty);
            cmd.Parameters.AddWithValue("@ori_pinurlresultado", pinurlresultado ?? string.Empty);

            // Returns whatever EjecutarComandoLocal reports for the statement.
            return ClassC.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Writes the solom1 flag and both cash floats together. The constructor reads the floats
        /// back only as text, into FondoM1Str and FondoM2Str.
        /// </summary>
        public bool UpdateJalmeniaM1Fondo(int idorigo, int solom1, decimal fondom1, decimal fondom2)
        {
            SqlCommand cmd = new SqlCommand("UPDATE jalmenia SET " +
                                            "ori_solom1 = @ori_solom1, " +
                                            "ori_fondocajam1 = @ori_fondocajam1, " +
                                            "ori_fondocajam2 = @ori_fondocajam2 " +
                                            "WHERE ori_id = @ori_id");

            // SqlClient binds parameters by name, so adding @ori_id first does not need to match
            // its place in the SQL.
            cmd.Parameters.AddWithValue("@ori_id", idorigo);
            cmd.Parameters.AddWithValue("@ori_solom1", solom1);
            cmd.Parameters.AddWithValue("@ori_fondocajam1", fondom1);
            cmd.Parameters.AddWithValue("@ori_fondocajam2", fondom2);

            return ClassC.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Records the signed-in user and permission string on this terminal's row. The other
        /// UpdateJalmeniaUsuario overload also sets the cloud flag in the same statement.
        /// </summary>
        public bool UpdateJalmeniaUsuario(int idorigo, int idusuario, string usuario, string permisos)
        {
            // The strings are passed to AddWithValue without a null check, unlike UpdateJalmenia.
            // A null usuario or permisos therefore counts as a parameter that was not supplied,
            // and the command fails.
            SqlCommand cmd = new SqlCommand("UPDATE jalmenia SET " +
                                            "ori_idusuario = @ori_idusuario, " +
                                            "ori_usuario = @ori_usuario, " +
                                            "ori_permisos = @ori_permisos " +
                                            "WHERE ori_id = @ori_id;");

            cmd.Parameters.AddWithValue("@ori_id", idorigo);
            cmd.Parameters.AddWithValue("@ori_idusuario", idusuario);
            cmd.Parameters.AddWithValue("@ori_usuario", usuario);
            cmd.Parameters.AddWithValue("@ori_permisos", permisos);

            return ClassC.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Same as the four-argument overload, plus nubeamazon written as an int flag in the same
        /// statement. That lets the user and the cloud flag change together.
        /// </summary>
        public bool UpdateJalmeniaUsuario(int idorigo, int nubeamazon, int idusuario, string usuario, string permisos)
        {
            SqlCommand cmd = new SqlCommand("UPDATE jalmenia SET " +
                                            "ori_nubeamazon = @ori_nubeamazon, " +
                                            "ori_idusuario = @ori_idusuario, " +
                                            "ori_usuario = @ori_usuario, " +
                                            "ori_permisos = @ori_permisos " +
                                            "WHERE ori_id = @ori_id;");

            cmd.Parameters.AddWithValue("@ori_id", idorigo);
            cmd.Parameters.AddWithValue("@ori_nubeamazon", nubeamazon);
            cmd.Parameters.AddWithValue("@ori_idusuario", idusuario);
            cmd.Parameters.AddWithValue("@ori_usuario", usuario);
            cmd.Parameters.AddWithValue("@ori_permisos", permisos);

            return ClassC.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Changes only ori_nubeamazon, the same flag the five-argument UpdateJalmeniaUsuario sets,
        /// without touching the user columns.
        /// </summary>
        public bool UpdateNubeAz(int idorigo, int nubeamazon)
        {
            SqlCommand cmd = new SqlCommand("UPDATE jalmenia SET " +
                                            "ori_nubeamazon = @ori_nubeamazon " +
                                            "WHERE ori_id = @ori_id;");

            cmd.Parameters.AddWithValue("@ori_id", idorigo);
            cmd.Parameters.AddWithValue("@ori_nubeamazon", nubeamazon);

            return ClassC.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Sets only ori_nubeon. UpdateJalmenia also writes this column, so whichever call runs
        /// last wins.
        /// </summary>
        public bool UpdateNubeOn(int idorigo, int onoff)
        {
            SqlCommand cmd = new SqlCommand("UPDATE jalmenia SET " +
                                            "ori_nubeon = @ori_nubeon " +
                                            "WHERE ori_id = @ori_id");

            cmd.Parameters.AddWithValue("@ori_id", idorigo);
            cmd.Parameters.AddWithValue("@ori_nubeon", onoff);

            return ClassC.EjecutarComandoLocal(cmd);
        }        

        /// <summary>
        /// Saves the X (end-of-shift) cash-count options. maximoarqueo keeps its decimal type
        /// through the parameter, so no culture formatting applies here, unlike the text-built
        /// UpdateJalmenia.
        /// </summary>
        public bool UpdateCorteX(int idorigo, 
                                int alertasarqueo, int numeroalertasarqueo, decimal maximoarqueo, int arqueoobligatorio, int cerrarxobligatorio,
                                int mostrarcerradorapido, int cerrarventanax, int cerrarversatilx
                                )
        {
            // Touches only the X-side cash-count columns. The Z-side close flags are written by
            // UpdateCorteZ.
            SqlCommand cmd = new SqlCommand("UPDATE jalmenia SET " +
                                            "ori_alertasarqueo = @ori_alertasarqueo, " +
                                            "ori_numeroalertasarqueo = @ori_numeroalertasarqueo, " +
                                            "ori_maximoarqueo = @ori_maximoarqueo, " +
                                            "ori_arqueoobligatorio = @ori_arqueoobligatorio, " +
                                            "ori_cerrarxobligatorio = @ori_cerrarxobligatorio, " +
                                            "ori_mostrarcerradorapido = @ori_mostrarcerradorapido, " +
                                            "ori_cerrarventanax = @ori_cerrarventanax, " +
                                            "ori_cerrarversatilx = @ori_cerrarversatilx " +
                                            "WHERE ori_id = @ori_id"
                                            );

            cmd.Parameters.AddWithValue("@ori_id", idorigo);
            cmd.Parameters.AddWithValue("@ori_alertasarqueo", alertasarqueo);
            cmd.Parameters.AddWithValue("@ori_numeroalertasarqueo", numeroalertasarqueo);
            cmd.Parameters.AddWithValue("@ori_maximoarqueo", maximoarqueo);
            cmd.Parameters.AddWithValue("@ori_arqueoobligatorio", arqueoobligatorio);
            cmd.Parameters.AddWithValue("@ori_cerrarxobligatorio", cerrarxobligatorio);
            cmd.Parameters.AddWithValue("@ori_mostrarcerradorapido", mostrarcerradorapido);
            cmd.Parameters.AddWithValue("@ori_cerrarventanax", cerrarventanax);
            cmd.Parameters.AddWithValue("@ori_cerrarversatilx", cerrarversatilx);

            return ClassC.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Writes the two Z close flags, as ints, for the row with this ori_id.
        /// </summary>
        public bool UpdateCorteZ(int idorigo, 
                                int cerrarventanaz, int cerrarversatilz)
        {
            SqlCommand cmd = new SqlCommand("UPDATE jalmenia SET " +
                                            "ori_cerrarventanaz = @ori_cerrarventanaz, " +
                                            "ori_cerrarversatilz = @ori_cerrarversatilz " +
                                            "WHERE ori_id = @ori_id"
                                            );

            cmd.Parameters.AddWithValue("@ori_id", idorigo);
            cmd.Parameters.AddWithValue("@ori_cerrarventanaz", cerrarventanaz);
            cmd.Parameters.AddWithValue("@ori_cerrarversatilz", cerrarversatilz);

            return ClassC.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Writes the restaurant monitor and touch-menu layout, plus the login image settings. The
        /// string arguments are not coalesced, so each must be non-null.
        /// </summary>
        public bool UpdateRestaurant(int idorigo, decimal letramonitorcolumna, decimal letramonitorrow, string monitorrestareas, int menutouchbase, int menutouchaltura,
                                     decimal menutouchletratamano, string imagenlogin, string imagenloginlayout)
        {
            SqlCommand cmd = new SqlCommand("UPDATE jalmenia SET " +
                                            "ori_letramonitorcolumn = @ori_letramonitorcolumn, " +
                                            "ori_letramonitorrow = @ori_letramonitorrow, " +
                                            "ori_monitorrestareas = @ori_monitorrestareas, " +
                                            "ori_menutouchbase = @ori_menutouchbase, " +
                                            "ori_menutouchaltura = @ori_menutouchaltura, " +
                                            "ori_menutouchletratamano = @ori_menutouchletratamano, " +
                                            "ori_imagenlogin = @ori_imagenlogin, " +
                                            "ori_imagenloginlayout = @ori_imagenloginlayout " +
                                            "WHERE ori_id = @ori_id"
                                            );

            cmd.Parameters.AddWithValue("@ori_id", idorigo);
            cmd.Parameters.AddWithValue("@ori_letramonitorcolumn", letramonitorcolumna);
            cmd.Parameters.AddWithValue("@ori_letramonitorrow", letramonitorrow);
            cmd.Parameters.AddWithValue("@ori_monitorrestareas", monitorrestareas);
            cmd.Parameters.AddWithValue("@ori_menutouchbase", menutouchbase);
            cmd.Parameters.AddWithValue("@ori_menutouchaltura", menutouchaltura);
            // Stored from a decimal, but loaded into a float through text, so a value like 12.5
            // survives the round trip.
            cmd.Parameters.AddWithValue("@ori_menutouchletratamano", menutouchletratamano);
            cmd.Parameters.AddWithValue("@ori_imagenlogin", imagenlogin);
            cmd.Parameters.AddWithValue("@ori_imagenloginlayout", imagenloginlayout);
            
            return ClassC.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// The parameter names hide the class's properties with the same names. The values written
        /// are the arguments, never this instance's loaded certificate data.
        /// </summary>
        public bool UpdateCertificadosCfdi(int idorigo, string Certificado, string SerieCertificado, string CertificadoBase64, 
                                            string VigenciaDesde, string VigenciaHasta, string LlavePrivada, string ClaveLlavePrivada)
        {
            SqlCommand cmd = new SqlCommand("UPDATE jalmenia SET " +
                                            "ori_certificado = @ori_certificado, " +
                                            "ori_seriecertificado = @ori_seriecertificado, " +
                                            "ori_certificadobase64 = @ori_certificadobase64, " +
                                            "ori_vigenciadesde = @ori_vigenciadesde, " +
                                            "ori_vigenciahasta = @ori_vigenciahasta, " +
                                            "ori_llaveprivada = @ori_llaveprivada, " +
                                            "ori_clavellaveprivada = @ori_clavellaveprivada " +
                                            "WHERE ori_id = @ori_id"
                                            );

            cmd.Parameters.AddWithValue("@ori_id", idorigo);
            cmd.Parameters.AddWithValue("@ori_certificado", Certificado);
            cmd.Parameters.AddWithValue("@ori_seriecertificado", SerieCertificado);
            cmd.Parameters.AddWithValue("@ori_certificadobase64", CertificadoBase64);
            cmd.Parameters.AddWithValue("@ori_vigenciadesde", VigenciaDesde);
            cmd.Parameters.AddWithValue("@ori_vigenciahasta", VigenciaHasta);
            cmd.Parameters.AddWithValue("@ori_llaveprivada", LlavePrivada);
            cmd.Parameters.AddWithValue("@ori_clavellaveprivada", ClaveLlavePrivada);

            return ClassC.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Writes only the image bytes. The ori_bannerterminal flag is set separately by
        /// UpdateJalmenia.
        /// </summary>
        public bool UpdateBanner(int idorigo, byte[] bannerbyte)
        {
            SqlCommand cmd = new SqlCommand("UPDATE jalmenia SET " +
                                            "ori_bannerterminalbyte = @ori_bannerterminalbyte " +
                                            "WHERE ori_id = @ori_id;" + Environment.NewLine);

            cmd.Parameters.AddWithValue("@ori_id", idorigo);
            // The byte array goes in unchanged as a binary parameter. A null array is treated as a
            // parameter that was not supplied.
            cmd.Parameters.AddWithValue("@ori_bannerterminalbyte", bannerbyte);

            return ClassC.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Returns the whole row for ori_id as a DataTable. Both constructors read it, and only its
        /// first row is ever used.
        /// </summary>
        public DataTable LeerJalmenia(int idorigo)
        {
            string sql = "SELECT * ";
            sql += "FROM jalmenia ";
            // idorigo is an int, so its ToString yields only digits and an optional minus sign.
            sql += "WHERE ori_id = " + idorigo.ToString();

            // The table comes from the local database through ClassC. It is the source of every
            // value the constructors load.
            return ClassC.LeerTablaLocal(sql);
        }


    }
}
