/*
 * Maps rows of the zzarticulosvariantesconsin table to an object and builds SQL text for that
 * table. The id constructor calls LeerVariante and copies the first returned row into the
 * properties, keeping the amounts also as invariant-culture strings. InsertVarianteStr and
 * DeleteVariantesStr do not execute anything: they return one statement ending in a newline, so a
 * caller can chain a delete for a parent article with one insert per variant. The read methods
 * send SELECT text through ClassC and filter by parent article and status, and ListaVariantesTouch
 * also filters by the activa flag and by a con, sin or general flag.
 */
#region Using

using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using MySql.Data.MySqlClient;

#endregion

namespace ZalviVan
{
    public class claseArticulosVariantesConSinLocal
    {
        #region Propiedades

        /// <summary>
        /// Connection helper created per instance; every read in this class goes through its
        /// LeerTablaLocal.
        /// </summary>
        private claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Helper used here for the row check and for the image byte and string conversions.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();

        #endregion

        #region Properties

        public int IdVariante { get; set; }
        public int IdArticuloPater { get; set; }
        public int IdArticuloInv { get; set; }
        public int IdArticuloImpuestos { get; set; }
        public int IdCla { get; set; }
        public string Nombre { get; set; } = string.Empty;
        public decimal CantidadInv { get; set; }
        public string CantidadInvStr { get; set; } = string.Empty;
        public decimal PrecioNeto { get; set; }
        public string PrecioNetoStr { get; set; } = string.Empty;
        public bool Con { get; set; }
        public bool Sin { get; set; }
        public bool General { get; set; }
        public bool Activa { get; set; }
        public string NombreCorto { get; set; } = string.Empty;
        public int ColorA { get; set; }
        public int ColorR { get; set; }
        public int ColorG { get; set; }
        public int ColorB { get; set; }
        public bool MostrarNombre { get; set; }
        public bool LetraBold { get; set; }
        public bool LetraWhite { get; set; }
        public Image Imagen { get; set; }
        public byte[] ImagenByte { get; set; }
        public bool ImgStretch { get; set; }
        public int PosicionCla { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves every property at its default: strings empty, numbers 0, flags false, Imagen and
        /// ImagenByte null.
        /// </summary>
        public claseArticulosVariantesConSinLocal()
        {

        }

        /// <summary>
        /// When ClassAb.DatatableWhithRows returns false nothing is copied, so the object keeps its
        /// defaults (IdVariante stays 0) instead of throwing.
        /// </summary>
        public claseArticulosVariantesConSinLocal(int idvariante)
        {
            DataTable dt = LeerVariante(idvariante);

            if (ClassAb.DatatableWhithRows(dt))
            {
                // Only row 0 is read; a NULL in any of these converted columns makes the Convert
                // call throw, because DBNull cannot be converted to a number or boolean.
                IdVariante = Convert.ToInt32(dt.Rows[0]["artvc_id"]);
                IdArticuloPater = Convert.ToInt32(dt.Rows[0]["artvc_idarticulopater"]);
                IdArticuloInv = Convert.ToInt32(dt.Rows[0]["artvc_idarticuloinv"]);
                IdArticuloImpuestos = Convert.ToInt32(dt.Rows[0]["artvc_idarticuloimpuestos"]);
                IdCla = Convert.ToInt32(dt.Rows[0]["artvc_idcla"]);

                // ToString on a NULL column gives an empty string rather than throwing.
                Nombre = dt.Rows[0]["artvc_nombre"].ToString(); ;
                CantidadInv = Convert.ToDecimal(dt.Rows[0]["artvc_cantidad"]);
                // ToString uses the invariant culture, so 2.5 stays "2.5" under any culture;
                // the same text ends up quoted in the INSERT.
                CantidadInvStr = CantidadInv.ToString(CultureInfo.InvariantCulture);
                // Decimal keeps its scale, so a stored 3.50 becomes "3.50" in PrecioNetoStr.
                PrecioNeto = Convert.ToDecimal(dt.Rows[0]["artvc_precioneto"]);
                PrecioNetoStr = PrecioNeto.ToString(CultureInfo.InvariantCulture);

                // Convert.ToBoolean turns any non-zero numeric value into true and 0 into false.
                Con = Convert.ToBoolean(dt.Rows[0]["artvc_con"]);
                Sin = Convert.ToBoolean(dt.Rows[0]["artvc_sin"]);
                General = Convert.ToBoolean(dt.Rows[0]["artvc_general"]);
                Activa = Convert.ToBoolean(dt.Rows[0]["artvc_activa"]);

                // The colour is kept as four separate integer channels, alpha first, exactly as
                // stored.
                ColorA = Convert.ToInt32(dt.Rows[0]["artvc_a"]);
                ColorR = Convert.ToInt32(dt.Rows[0]["artvc_r"]);
                ColorG = Convert.ToInt32(dt.Rows[0]["artvc_g"]);
                ColorB = Convert.ToInt32(dt.Rows[0]["artvc_b"]);

                NombreCorto = dt.Rows[0]["artvc_nombrecorto"].ToString();

                MostrarNombre = Convert.ToBoolean(dt.Rows[0]["artvc_vernombre"]);
                LetraBold = Convert.ToBoolean(dt.Rows[0]["artvc_bold"]);
                LetraWhite = Convert.ToBoolean(dt.Rows[0]["artvc_white"]);

                // The bytes are read first and the image is decoded from that same array, so
                // ImagenByte and Imagen describe the same picture.
                ImagenByte = ClassAb.ColumnToByteArray(dt.Rows[0], "artvc_imagen");

                Imagen = ClassAb.ByteArrayToImage(ImagenByte);
                ImgStretch = Convert.ToBoolean(dt.Rows[0]["artvc_imagenstretch"]);
                PosicionCla = Convert.ToInt32(dt.Rows[0]["artvc_posicioncla"]);
            }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Construye las sentencias para subir una variante
        /// </summary>
        public string InsertVarianteStr(
            int idvariante,
            int IdArticuloPater,
            int IdArticuloInv,
            int idarticuloimpuestos,
            int IdCla,
            string Nombre,
            string Cantidad,
            string PrecioNeto,
            int Con,
            int Sin,
            int General,
            int Activa,
            string NombreCorto,
            int ColorA,
            int ColorR,
            int ColorG,
            int ColorB,
            int LetraBold,
            int LetraBlanca,
            int MostrarNombre,
            byte[] Imagen,
            int ImgStretch,
            int PosicionCla,

            int Statuss
        )
        {
            #region Variables

            // Text and amount placeholders ({5}, {6}, {7}, {12}) are wrapped in quotes and
            // escaped; the flags are written as the 0/1 integers the caller passes; {20} is not
            // quoted, so the string built from the image bytes is inserted as it comes. The
            // parameters share names with the properties and hide them, so only the arguments,
            // never the object's own state, end up in the statement.
            string query = "INSERT zzarticulosvariantesconsin " +
                            "(artvc_id, " +
                            "artvc_idarticulopater, " +
                            "artvc_idarticuloinv, " +
                            "artvc_idarticuloimpuestos, " +
                            "artvc_idcla, " +
                            "artvc_nombre, " +
                            "artvc_cantidad, " +
                            "artvc_precioneto, " +
                            "artvc_con, " +
                            "artvc_sin, " +
                            "artvc_general, " +
                            "artvc_activa, " +
                            "artvc_nombrecorto, " +
                            "artvc_a, " +
                            "artvc_r, " +
                            "artvc_g, " +
                            "artvc_b, " +
                            "artvc_bold, " +
                            "artvc_white, " +
                            "artvc_vernombre, " +
                            "artvc_imagen, " +
                            "artvc_imagenstretch, " +
                            "artvc_posicioncla, " +
                            "artvc_status) " +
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
                            "{9}," +
                            "{10}," +
                            "{11}," +
                            "'{12}'," +
                            "{13}," +
                            "{14}," +
                            "{15}," +
                            "{16}," +
                            "{17}," +
                            "{18}," +
                            "{19}," +
                            "{20}," +
                            "{21}," +
                            "{22}," +
                            "{23}" +
                            ");" + Environment.NewLine;
            // The image bytes are turned into text here so they can go into the statement at
            // position {20}.
            String ImagenStr = ClassAb.ByteArrayToStringImage(Imagen);

            #endregion

            // The 24 arguments must stay in the same order as the column list, because position
            // {n} is the only link between a value and its column. Statuss fills artvc_status, and
            // the list methods return only rows where it is 1. A null Nombre renders as '' because
            // String.Format writes null arguments as empty, and a name like O'Brien is written
            // with the quote escaped so it cannot close the literal early.
            return String.Format(query,
                                 idvariante,
                                 IdArticuloPater,
                                 IdArticuloInv,
                                 idarticuloimpuestos,
                                 IdCla,
                                 EscaparTexto(Nombre),
                                 EscaparTexto(Cantidad),
                                 EscaparTexto(PrecioNeto),
                                 Con,
                                 Sin,
                                 General,
                                 Activa,
                                 EscaparTexto(NombreCorto),
                                 ColorA,
                                 ColorR,
                                 ColorG,
                                 ColorB,
                                 LetraBold,
                                 LetraBlanca,
                                 MostrarNombre,
                                 ImagenStr,
                                 ImgStretch,
                                 PosicionCla,
                                 Statuss);
        }

        /// <summary>
        /// Escapa un texto para usarlo dentro de comillas en una sentencia
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            // Null stays null, so the matching placeholder renders empty instead of failing inside
            // EscapeString.
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Construye la sentencia para borrar las variantes de un producto
        /// </summary>
        public string DeleteVariantesStr(
                    int idarticulopater
                    )
        {
            #region Variables

            // Removes every variant of the parent article whatever its status or activa flag; the
            // trailing newline lets the text be joined with the insert statements.
            string query = "DELETE FROM zzarticulosvariantesconsin " +
                            "WHERE artvc_idarticulopater = {0};" + Environment.NewLine;

            #endregion

            return String.Format(query,
                                    idarticulopater);
        }

        /// <summary>
        /// Lee una variante
        /// </summary>
        public DataTable LeerVariante(int idvariante)
        {
            #region Variables

            // The id is an int, so it is appended without quotes or escaping.
            string Qry = "SELECT * ";
            Qry += "FROM zzarticulosvariantesconsin ";
            Qry += "WHERE artvc_id = " + idvariante.ToString();
            #endregion

            // The constructor depends on this table, reading only its first row.
            return ClassC.LeerTablaLocal(Qry);
        }

        /// <summary>
        /// Lee todas las variantes de un producto
        /// </summary>
        public DataTable ListaVariantes(int IdArticuloPater)
        {
            #region Variables

            string Qry = "SELECT * ";
            Qry += "FROM zzarticulosvariantesconsin ";
            // Only status 1 rows are returned, but the activa flag is not checked, so inactive
            // variants appear here while ListaVariantesTouch leaves them out.
            Qry += "WHERE artvc_status = 1 ";
            Qry += " AND artvc_idarticulopater = " + IdArticuloPater.ToString();
            #endregion

            return ClassC.LeerTablaLocal(Qry);
        }

        /// <summary>
        /// Lee todas las variantes activas de un producto
        /// </summary>
        public DataTable ListaVariantesTouch(int idarticulopater, string tipo)
        {
            #region Variables

            string Qry = "SELECT * ";
            Qry += "FROM zzarticulosvariantesconsin ";
            Qry += "WHERE artvc_activa = 1 ";
            Qry += " AND artvc_status = 1 ";
            Qry += " AND artvc_idarticulopater = " + idarticulopater.ToString();

            // Matching is exact and case-sensitive; any other tipo, null included, adds no flag
            // filter and returns every active variant of that parent.
            switch (tipo)
            {
                case "con":
                    Qry += " AND artvc_con = 1 ";
                    break;
                case "sin":
                    Qry += " AND artvc_sin = 1 ";
                    break;
                case "general":
                    Qry += " AND artvc_general = 1 ";
                    break;
            }

            #endregion

            return ClassC.LeerTablaLocal(Qry);
        }

        /// <summary>
        /// Lee todas las variantes de un producto
        /// </summary>
        public DataTable ListaVariantesCopiar(int IdArticuloPater)
        {
            #region Variables

            // Uses the same filters as ListaVariantes: status 1 and the given parent article, with
            // inactive variants included.
            string Qry = "SELECT * ";
            Qry += "FROM zzarticulosvariantesconsin ";
            Qry += "WHERE artvc_status = 1 ";
            Qry += " AND artvc_idarticulopater = " + IdArticuloPater.ToString();
            #endregion

            return ClassC.LeerTablaLocal(Qry);
        }

        #endregion
    }
}
