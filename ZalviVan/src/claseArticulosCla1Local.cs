/*
 * Keeps a local copy of the first item classification in zzarticulosclasificacion1 (fil_ columns)
 * and exposes it to this terminal. The id constructor loads one row through LeerFiltros(int) into
 * the public properties, and it turns the stored image bytes into an Image. InsertFiltro1 and
 * DeleteFiltro write rows one at a time through EjecutarComandoLocal. The Leer methods return
 * DataTables filtered on fil_status, fil_activoenventa, fil_desistema or fil_gruporestaurant.
 * LeerUltimaImportacion reports the highest fil_consecutivo already stored.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseArticulosCla1Local
    {
        /// <summary>
        /// Used by the id constructor to check that the lookup returned rows and to turn the
        /// fil_imagen column into bytes and then into an Image.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseConexion ClassC = new claseConexion();

        public int IdCla1 { get; set; }
        public string Nombre { get; set; } = string.Empty;
        /// <summary>
        /// The same fil_comisionventa value is kept twice, as a decimal and as its text form, and
        /// InsertFiltro1 takes the commission as a string.
        /// </summary>
        public decimal ComisionVenta { get; set; }
        public string ComisionVentastr { get; set; } = string.Empty;
        public int ComisionTipo { get; set; }
        public string NombreCorto { get; set; } = string.Empty;
        /// <summary>
        /// fil_a, fil_r, fil_g and fil_b are kept as four separate ints for the alpha, red, green
        /// and blue parts, not as a single Color.
        /// </summary>
        public int ColorA { get; set; }
        public int ColorR { get; set; }
        public int ColorG { get; set; }
        public int ColorB { get; set; }
        public bool MostrarNombre { get; set; }
        /// <summary>
        /// Each flag column is read twice, as a bool and as an int, for example fil_vernombre into
        /// MostrarNombre and MostrarNombreInt.
        /// </summary>
        public int MostrarNombreInt { get; set; }
        public bool LetraBold { get; set; }
        public int LetraBoldInt { get; set; }
        public bool LetraWhite { get; set; }
        public int LetraWhiteInt { get; set; }
        public Image Imagen { get; set; }
        public byte[] ImagenByte { get; set; }
        public bool ImgStretch { get; set; }
        public int ImgStretchInt { get; set; }
        public int Posicion { get; set; }
        public bool ActivoEnVenta { get; set; }
        public int ActivoEnVentaInt { get; set; }
        public int GrupoRestaurant { get; set; }
        public bool DeSistema { get; set; }
        public int DeSistemaTipo { get; set; }
        public int Statuss { get; set; }

        public claseArticulosCla1Local() { }

        public claseArticulosCla1Local(int idcla)
        {
            DataTable TablaFiltros = new DataTable();
            TablaFiltros = LeerFiltros(idcla);
            // If the lookup finds no rows, nothing is assigned and the properties keep their
            // defaults: zero, false, empty strings and null for the image fields.
            if (ClassAb.DatatableWhithRows(TablaFiltros) == true)
            {
                // Only the first row is read; fil_id is matched exactly in LeerFiltros(int), so at
                // most one row is expected.
                IdCla1 = Convert.ToInt32(TablaFiltros.Rows[0]["fil_id"]);
                Nombre = TablaFiltros.Rows[0]["fil_nombre"].ToString();
                ComisionVenta = Convert.ToDecimal(TablaFiltros.Rows[0]["fil_comisionventa"]);
                ComisionVentastr = TablaFiltros.Rows[0]["fil_comisionventa"].ToString();
                ComisionTipo = Convert.ToInt32(TablaFiltros.Rows[0]["fil_comisiontipo"]);
                ColorA = Convert.ToInt32(TablaFiltros.Rows[0]["fil_a"]);
                ColorR = Convert.ToInt32(TablaFiltros.Rows[0]["fil_r"]);
                ColorG = Convert.ToInt32(TablaFiltros.Rows[0]["fil_g"]);
                ColorB = Convert.ToInt32(TablaFiltros.Rows[0]["fil_b"]);
                NombreCorto = TablaFiltros.Rows[0]["fil_nombrecorto"].ToString();
                MostrarNombre = Convert.ToBoolean(TablaFiltros.Rows[0]["fil_vernombre"]);
                MostrarNombreInt = Convert.ToInt32(TablaFiltros.Rows[0]["fil_vernombre"]);
                LetraBold = Convert.ToBoolean(TablaFiltros.Rows[0]["fil_bold"]);
                LetraBoldInt = Convert.ToInt32(TablaFiltros.Rows[0]["fil_bold"]);
                LetraWhite = Convert.ToBoolean(TablaFiltros.Rows[0]["fil_white"]);
                LetraWhiteInt = Convert.ToInt32(TablaFiltros.Rows[0]["fil_white"]);
                ImagenByte = ClassAb.ColumnToByteArray(TablaFiltros.Rows[0], "fil_imagen");
                // Imagen is derived from ImagenByte, so the two always describe the same stored
                // picture.
                Imagen = ClassAb.ByteArrayToImage(ImagenByte);
                ImgStretch = Convert.ToBoolean(TablaFiltros.Rows[0]["fil_imagenstretch"]);
                ImgStretchInt = Convert.ToInt32(TablaFiltros.Rows[0]["fil_imagenstretch"]);
                Posicion = Convert.ToInt32(TablaFiltros.Rows[0]["fil_posicion"]);
                ActivoEnVenta = Convert.ToBoolean(TablaFiltros.Rows[0]["fil_activoenventa"]);
                ActivoEnVentaInt = Convert.ToInt32(TablaFiltros.Rows[0]["fil_activoenventa"]);
                GrupoRestaurant = Convert.ToInt32(TablaFiltros.Rows[0]["fil_gruporestaurant"]);
                DeSistema = Convert.ToBoolean(TablaFiltros.Rows[0]["fil_desistema"]);
                DeSistemaTipo = Convert.ToInt32(TablaFiltros.Rows[0]["fil_desistematipo"]);
                Statuss = Convert.ToInt32(TablaFiltros.Rows[0]["fil_status"]);
            }
        }
        #region Procesimientos
        #region Filtros 1

        /// <summary>
        /// The caller supplies the id, so the local fil_id stays the same as the source row.
        /// Consecutivo is the sequence number that LeerUltimaImportacion later takes the maximum
        /// of. The flags arrive as ints (0 or 1), not bools.
        /// </summary>
        public bool InsertFiltro1(long Consecutivo, int IdCla1, string Nombre, string ComisionVenta, int ComisionTipo, string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold, int LetraBlanca, int MostrarNombre, byte[] Imagen, int ImgStretch, int Posicion, int ActivoEnVenta, int gruporestaurant, int desistema, int desistematipo, int Statuss)
        {
            SqlCommand Comando = new SqlCommand("INSERT zzarticulosclasificacion1 " +
                                 "(fil_consecutivo, " +
                                 "fil_id, " +
                                 "fil_nombre, " +
                                 "fil_comisionventa, " +
                                 "fil_comisiontipo, " +
                                 "fil_nombrecorto, " +
                                 "fil_a, " +
                                 "fil_r, " +
                                 "fil_g, " +
                                 "fil_b, " +
                                 "fil_bold, " +
                                 "fil_white, " +
                                 "fil_vernombre, " +
                                 "fil_imagen, " +
                                 "fil_imagenstretch, " +
                                 "fil_posicion, " +
                                 "fil_activoenventa, " +
                                 "fil_gruporestaurant, " +
                                 "fil_desistema, " +
                                 "fil_desistematipo, " +
                                 "fil_status) " +
                                 "VALUES " +
                                 "(@fil_consecutivo, " +
                                 "@fil_id, " +
                                 "@fil_nombre, " +
                                 "@fil_comisionventa, " +
                                 "@fil_comisiontipo, " +
                                 "@fil_nombrecorto, " +
                                 "@fil_a, " +
                                 "@fil_r, " +
                                 "@fil_g, " +
                                 "@fil_b, " +
                                 "@fil_bold, " +
                                 "@fil_white, " +
                                 "@fil_vernombre, " +
                                 "@fil_imagen, " +
                                 "@fil_imagenstretch, " +
                                 "@fil_posicion, " +
                                 "@fil_activoenventa, " +
                                 "@fil_gruporestaurant, " +
                                 "@fil_desistema, " +
                                 "@fil_desistematipo, " +
                                 "@fil_status)");
            Comando.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@fil_id", IdCla1);
            Comando.Parameters.AddWithValue("@fil_nombre", Nombre);
            Comando.Parameters.AddWithValue("@fil_comisionventa", ComisionVenta);
            Comando.Parameters.AddWithValue("@fil_comisiontipo", ComisionTipo);
            Comando.Parameters.AddWithValue("@fil_nombrecorto", NombreCorto);
            Comando.Parameters.AddWithValue("@fil_a", ColorA);
            Comando.Parameters.AddWithValue("@fil_r", ColorR);
            Comando.Parameters.AddWithValue("@fil_g", ColorG);
            Comando.Parameters.AddWithValue("@fil_b", ColorB);
            Comando.Parameters.AddWithValue("@fil_bold", LetraBold);
            Comando.Parameters.AddWithValue("@fil_white", LetraBlanca);
            Comando.Parameters.AddWithValue("@fil_vernombre", MostrarNombre);
            // The parameter type is given explicitly as VarBinary with size -1 (max), and a null
            // array becomes DBNull.Value, so a row with no picture is stored as SQL NULL.
            Comando.Parameters.Add("@fil_imagen", SqlDbType.VarBinary, -1).Value = (object)Imagen ?? DBNull.Value;
            Comando.Parameters.AddWithValue("@fil_imagenstretch", ImgStretch);
            Comando.Parameters.AddWithValue("@fil_posicion", Posicion);
            Comando.Parameters.AddWithValue("@fil_activoenventa", ActivoEnVenta);
            Comando.Parameters.AddWithValue("@fil_gruporestaurant", gruporestaurant);
            Comando.Parameters.AddWithValue("@fil_desistema", desistema);
            Comando.Parameters.AddWithValue("@fil_desistematipo", desistematipo);
            Comando.Parameters.AddWithValue("@fil_status", Statuss);
            // Returns whatever EjecutarComandoLocal reports for the insert.
            return ClassC.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Removes the row outright, whatever its fil_status. A sync can delete a row and then
        /// insert it again with InsertFiltro1 under the same id.
        /// </summary>
        public bool DeleteFiltro(int IdFiltro)
        {
            SqlCommand Comando = new SqlCommand("DELETE FROM zzarticulosclasificacion1 WHERE fil_id = @fil_id");
            Comando.Parameters.AddWithValue("@fil_id", IdFiltro);
            return ClassC.EjecutarComandoLocal(Comando);
        }
        #endregion
        #endregion

        #region Funciones
        /// <summary>
        /// Returns only the ids of items in zzarticulos that have status 1 and whose art_idfiltro1
        /// points at this classification.
        /// </summary>
        public DataTable LeerIdsArticulos(int idcla1)
        {
            string str = "SELECT ";
            str = str + "art_id ";
            str = str + "FROM zzarticulos ";
            str = str + "WHERE art_status = 1 ";
            // The id is written into the SQL as the text of an int, not as a parameter.
            str = str + "AND art_idfiltro1 = " + idcla1.ToString();
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Unlike the listing methods, this lookup ignores fil_status, so rows with any status are
        /// found by id.
        /// </summary>
        public DataTable LeerFiltros(int idcla1)
        {
            string str = "SELECT * ";
            str = str + "FROM zzarticulosclasificacion1 ";
            str = str + "WHERE fil_id = " + idcla1.ToString();
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Lists rows with status 1 that are not system rows (fil_desistema = 0), whether or not
        /// they are active in sales.
        /// </summary>
        public DataTable LeerFiltros(string orden)
        {
            string str = "SELECT * ";
            str = str + "FROM zzarticulosclasificacion1 ";
            str = str + "WHERE fil_status = 1 ";
            str = str + " AND fil_desistema = 0 ";
            str = str + "ORDER BY ";
            // "nombre" sorts by fil_nombre and "posicion" by fil_posicion.
            switch (orden)
            {
                case "nombre":
                    str = str + " fil_nombre ASC";
                    break;
                case "posicion":
                    str = str + " fil_posicion ASC";
                    break;
                default:
                    break;
            }
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// The counterpart of LeerFiltros(string): only rows with status 1 and fil_desistema = 1,
        /// always sorted by position.
        /// </summary>
        public DataTable LeerCla3()
        {
            string str = "SELECT * ";
            str = str + "FROM zzarticulosclasificacion1 ";
            str = str + "WHERE fil_status = 1 ";
            str = str + " AND fil_desistema = 1 ";
            str = str + " ORDER BY fil_posicion ASC";
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// No status filter, so the ids of rows with status 0 are included too; sorted by id
        /// ascending.
        /// </summary>
        public DataTable LeerIdsFiltrosTodos()
        {
            string str = "SELECT ";
            str = str + "fil_id ";
            str = str + "FROM zzarticulosclasificacion1 ";
            str = str + "ORDER BY fil_id ASC";
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Adds fil_activoenventa = 1 to the status filter, so only classifications enabled for
        /// sale are returned. The orden values work as in LeerFiltros(string).
        /// </summary>
        public DataTable LeerCla1Touch(bool desistema, string orden)
        {
            string str = "SELECT * ";
            str = str + "FROM zzarticulosclasificacion1 ";
            str = str + "WHERE fil_status = 1 ";
            str = str + "AND fil_activoenventa = 1 ";
            // desistema true selects only rows with fil_desistema = 1, and false selects only rows
            // with fil_desistema = 0; the two sets never mix.
            str = str + (desistema ? " AND fil_desistema = 1 " : " AND fil_desistema = 0 ");
            str = str + "ORDER BY ";
            switch (orden)
            {
                case "nombre":
                    str = str + " fil_nombre ASC";
                    break;
                case "posicion":
                    str = str + " fil_posicion ASC";
                    break;
                default:
                    break;
            }
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// The widest active list: status 1 rows, system or not and active in sales or not, sorted
        /// by name.
        /// </summary>
        public DataTable LeerFiltrosParaSeleccionar()
        {
            string str = "SELECT * ";
            str = str + "FROM zzarticulosclasificacion1 ";
            str = str + "WHERE fil_status = 1 ";
            str = str + "ORDER BY fil_nombre ASC";
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Narrows the sale list to a single fil_gruporestaurant value. For example, group 2
        /// returns the non-system rows of group 2 that are active in sales and have status 1,
        /// sorted by position.
        /// </summary>
        public DataTable LeerCla1Rest(int gruporestaurant)
        {
            string str = "SELECT * ";
            str = str + "FROM zzarticulosclasificacion1 ";
            str = str + "WHERE fil_status = 1 ";
            str = str + " AND fil_activoenventa = 1 ";
            str = str + " AND fil_desistema = 0 ";
            str = str + " AND fil_gruporestaurant = " + gruporestaurant.ToString();
            str = str + " ORDER BY fil_posicion ASC;";
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Returns the highest fil_consecutivo stored, so a later import can ask only for changes
        /// numbered above it. The table keeps rows of every status, so deleted-by-status rows still
        /// count toward the maximum.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string str = "SELECT ";
            str = str + "MAX(fil_consecutivo) AS fil_consecutivo ";
            str = str + "FROM zzarticulosclasificacion1 ";
            return ClassC.LeerStringLocal(str, true);
        } 
        #endregion
    }
}
