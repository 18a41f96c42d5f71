/*
 * Loads one variant from the local table zzarticulosvariantes into properties, and builds
 * statements and reads for that table. The int constructor runs LeerVariante and, when a row comes
 * back, copies its columns into the properties, converting numbers, flags and the image; with no
 * row every property keeps its default. InsertVarianteStr and DeleteVariantesStr only return
 * statement strings ending in a semicolon and newline. The Leer and Lista methods run their
 * queries through claseConexion.LeerTablaLocal. Text is escaped by TextoSql, using the same rules
 * as the cloud class.
 */
using System;
using System.Data;
using System.Drawing;

namespace ZalviVan
{
    /// <summary>
    /// Provide information and web method calls from and to the cloud.
    /// Especially from table zzarticulosvariantes
    /// WITH LOCAL CONNECTIGN
    /// </summary>
    public class claseArticulosVariantesaLocal
    {
        public claseArticulosVariantesaLocal()
        {
        }

        /// <summary>
        /// Get varian from the local database
        /// </summary>
        /// <param name="idvariante"></param>
        public claseArticulosVariantesaLocal(int idvariante)
        {
            // ClassC and ClassAb are already set here even though they are declared further down,
            // because C# runs field initializers before the constructor body.
            DataTable Dt = LeerVariante(idvariante);

            // When ClassAb.DatatableWhithRows returns false the constructor stops here, so
            // IdVariante stays 0 and the other properties keep 0, empty, false or null.
            if (!ClassAb.DatatableWhithRows(Dt))
            {
                return;
            }

            // Only the first row is read. The Convert calls throw on DBNull, so each of these
            // columns must hold a value.
            IdVariante = Convert.ToInt32(Dt.Rows[0]["artv_id"]);
            IdArticuloPater = Convert.ToInt32(Dt.Rows[0]["artv_idarticulopater"]);
            IdArticuloInv = Convert.ToInt32(Dt.Rows[0]["artv_idarticuloinv"]);
            IdArticuloImpuestos = Convert.ToInt32(Dt.Rows[0]["artv_idarticuloimpuestos"]);
            IdCla = Convert.ToInt32(Dt.Rows[0]["artv_idcla"]);
            Nombre = Dt.Rows[0]["artv_nombre"].ToString();
            CantidadInv = Convert.ToDecimal(Dt.Rows[0]["artv_cantidad"]);
            // The Str copies use the current culture's ToString, so 2.5 becomes "2.5" or "2,5"
            // depending on machine settings. They are set only here and do not follow later
            // changes to CantidadInv or PrecioNeto.
            CantidadInvStr = CantidadInv.ToString();
            PrecioNeto = Convert.ToDecimal(Dt.Rows[0]["artv_precioneto"]);
            PrecioNetoStr = PrecioNeto.ToString();
            // Convert.ToBoolean turns a numeric 0 into false and any other number into true. The
            // same rule applies to the later flag columns.
            Activa = Convert.ToBoolean(Dt.Rows[0]["artv_activa"]);
            ColorA = Convert.ToInt32(Dt.Rows[0]["artv_a"]);
            ColorR = Convert.ToInt32(Dt.Rows[0]["artv_r"]);
            ColorG = Convert.ToInt32(Dt.Rows[0]["artv_g"]);
            ColorB = Convert.ToInt32(Dt.Rows[0]["artv_b"]);
            NombreCorto = Dt.Rows[0]["artv_nombrecorto"].ToString();
            MostrarNombre = Convert.ToBoolean(Dt.Rows[0]["artv_vernombre"]);
            LetraBold = Convert.ToBoolean(Dt.Rows[0]["artv_bold"]);
            LetraWhite = Convert.ToBoolean(Dt.Rows[0]["artv_white"]);
            // The raw bytes are kept in ImagenByte and also turned into an Image. Both come from
            // the same array, so they match only until one of them is set on its own.
            ImagenByte = ClassAb.ColumnToByteArray(Dt.Rows[0], "artv_imagen");
            Imagen = ClassAb.ByteArrayToImage(ImagenByte);
            ImgStretch = Convert.ToBoolean(Dt.Rows[0]["artv_imagenstretch"]);
            PosicionCla = Convert.ToInt32(Dt.Rows[0]["artv_posicioncla"]);
        }

        private claseConexion ClassC = new claseConexion();
        private claseAssortedBase ClassAb = new claseAssortedBase();

        public int IdVariante
        {
            set;
            get;
        } = 0;

        public int IdArticuloPater
        {
            set;
            get;
        } = 0;

        public int IdArticuloInv
        {
            set;
            get;
        } = 0;

        public int IdArticuloImpuestos
        {
            set;
            get;
        } = 0;

        public int IdCla
        {
            set;
            get;
        } = 0;

        public string Nombre
        {
            set;
            get;
        } = string.Empty;

        public decimal CantidadInv
        {
            set;
            get;
        } = 0;

        public string CantidadInvStr
        {
            set;
            get;
        } = string.Empty;

        public decimal PrecioNeto
        {
            set;
            get;
        } = 0;

        public string PrecioNetoStr
        {
            set;
            get;
        } = string.Empty;

        public bool Activa
        {
            set;
            get;
        } = false;

        public int ColorA
        {
            set;
            get;
        } = 0;

        public int ColorR
        {
            set;
            get;
        } = 0;

        public int ColorG
        {
            set;
            get;
        } = 0;

        public int ColorB
        {
            set;
            get;
        } = 0;

        public string NombreCorto
        {
            set;
            get;
        } = string.Empty;

        public bool MostrarNombre
        {
            set;
            get;
        } = false;

        public bool LetraBold
        {
            set;
            get;
        } = false;

        public bool LetraWhite
        {
            set;
            get;
        } = false;

        /// <summary>
        /// Imagen and ImagenByte stay null after the parameterless constructor or when no row was
        /// found.
        /// </summary>
        public Image Imagen
        {
            set;
            get;
        } = null;

        public byte[] ImagenByte
        {
            set;
            get;
        } = null;

        public bool ImgStretch
        {
            set;
            get;
        } = false;

        public int PosicionCla
        {
            set;
            get;
        } = 0;

        /// <summary>
        /// File zzarticulosvariantes/artv_id, artv_idarticulopater, artv_idarticuloinv,
        /// artv_idarticuloimpuestos, artv_idcla, artv_nombre, artv_cantidad, artv_precioneto,
        /// artv_activa, artv_nombrecorto, artv_a, artv_r, artv_g, artv_b, artv_bold, artv_white,
        /// artv_vernombre, artv_imagen, artv_imagenstretch, artv_status
        /// Insert from the local database to the cloud 
        /// </summary>
        public string InsertVarianteStr(int idvariante, int IdArticuloPater, int IdArticuloInv,
                                        int idarticuloimpuestos, int IdCla, string Nombre, string Cantidad,
                                        string PrecioNeto, int Activa, string NombreCorto, int ColorA,
                                        int ColorR, int ColorG, int ColorB, int LetraBold, int LetraBlanca,
                                        int MostrarNombre, byte[] Imagen, int ImgStretch, int PosicionCla,
                                        int Statuss)
        {
            // The row id artv_id is written explicitly from idvariante, and this table has no con,
            // sin or general columns. Placeholders {5}, {6}, {7} and {9} are quoted and escaped;
            // all others, including the image at {17}, go in bare.
            string ConsultaSql = "INSERT zzarticulosvariantes " +
                                  "(artv_id, " +
                                  "artv_idarticulopater, " +
                                  "artv_idarticuloinv, " +
                                  "artv_idarticuloimpuestos, " +
                                  "artv_idcla, " +
                                  "artv_nombre, " +
                                  "artv_cantidad, " +
                                  "artv_precioneto, " +
                                  "artv_activa, " +
                                  "artv_nombrecorto, " +
                                  "artv_a, " +
                                  "artv_r, " +
                                  "artv_g, " +
                                  "artv_b, " +
                                  "artv_bold, " +
                                  "artv_white, " +
                                  "artv_vernombre, " +
                                  "artv_imagen, " +
                                  "artv_imagenstretch, " +
                                  "artv_posicioncla, " +
                                  "artv_status) " +
                                  "VALUES " +
                                  "(" +
                                  "{0}," +
                                  "{1}," +
                                  "{2}," +
                                  "{3}," +
                                  "{4}," +
                                  "'{5}'," +
                                  "'{6}'," +
                                  "'{7}'," +
                                  "{8}," +
                                  "'{9}'," +
                                  "{10}," +
                                  "{11}," +
                                  "{12}," +
                                  "{13}," +
                                  "{14}," +
                                  "{15}," +
                                  "{16}," +
                                  "{17}," +
                                  "{18}," +
                                  "{19}," +
                                  "{20}" +
                                  ");" +
                                  Environment.NewLine;

            string ImagenStringByte = ClassAb.ByteArrayToStringImage(Imagen);

            // The argument order must match placeholders {0} to {20}. idvariante comes first here,
            // while in the cloud insert the parent id comes first.
            return string.Format(ConsultaSql, idvariante, IdArticuloPater, IdArticuloInv, idarticuloimpuestos, IdCla,
                                TextoSql(Nombre), TextoSql(Cantidad), TextoSql(PrecioNeto), Activa, TextoSql(NombreCorto),
                                ColorA, ColorR, ColorG, ColorB,
                                LetraBold, LetraBlanca, MostrarNombre, ImagenStringByte, ImgStretch, PosicionCla,
                                Statuss);
        }

        /// <summary>
        /// Uses the same rules as in claseArticulosVariantesConSin: null gives an empty string,
        /// backslashes are doubled only when claseTemporal.NubeAmazon is true, and single quotes
        /// are always doubled. The cloud flag applies here even though the statement targets the
        /// local table.
        /// </summary>
        private static string TextoSql(string valor)
        {
            if (valor == null)
            {
                return string.Empty;
            }

            string texto = valor;

            if (claseTemporal.NubeAmazon)
            {
                texto = texto.Replace("\\", "\\\\");
            }

            return texto.Replace("'", "''");
        }

        public string DeleteVariantesStr(int idarticulopater)
        {
            // Removes all variants of the parent, whatever their status, instead of marking them.
            string ConsultaSql = "DELETE FROM zzarticulosvariantes " +
                                  "WHERE artv_idarticulopater = {0};" +
                                  Environment.NewLine;

            return string.Format(ConsultaSql, idarticulopater);
        }

        /// <summary>
        /// Reads by id with no status filter, so a variant with artv_status 0 is still found and
        /// loaded by the constructor.
        /// </summary>
        public DataTable LeerVariante(int idvariante) 
        {
            string Consulta = "SELECT * ";
                   Consulta += "FROM zzarticulosvariantes ";
                   Consulta += "WHERE artv_id = " + idvariante.ToString();

            return ClassC.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Lists only rows with artv_status = 1, whether or not they are active.
        /// </summary>
        public DataTable ListaVariantes(int IdArticuloPater)
        {
            string Consulta = "SELECT * ";
                   Consulta += "FROM zzarticulosvariantes ";
                   Consulta += "WHERE artv_status = 1 ";
                   Consulta += " AND artv_idarticulopater = " + IdArticuloPater.ToString();

            return ClassC.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Adds artv_activa = 1 to the status filter, so inactive variants are left out here but
        /// still appear in ListaVariantes.
        /// </summary>
        public DataTable ListaVariantesTouch(int IdArticuloPater)
        {
            string Consulta = "SELECT * ";
                   Consulta += "FROM zzarticulosvariantes ";
                   Consulta += "WHERE artv_activa = 1 ";
                   Consulta += " AND artv_status = 1 ";
                   Consulta += " AND artv_idarticulopater = " + IdArticuloPater.ToString();

            return ClassC.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Builds the same query as ListaVariantes, so it returns the same rows.
        /// </summary>
        public DataTable ListaVariantesCopiar(int IdArticuloPater)
        {
            string Consulta = "SELECT * ";
                   Consulta += "FROM zzarticulosvariantes ";
                   Consulta += "WHERE artv_status = 1 ";
                   Consulta += " AND artv_idarticulopater = " + IdArticuloPater.ToString();

            return ClassC.LeerTablaLocal(Consulta);
        }
    }
}
