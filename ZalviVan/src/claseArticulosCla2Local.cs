/*
 * Builds SQL for the local zzarticulosclasificacion2 table and reads it. Each row is a
 * second-level classification linked to a parent through fil_idfiltros1, and the file also reads
 * article ids from zzarticulos that point at it through art_idfiltro2. Read methods put together
 * SELECT text, hand it to ClassC.LeerTablaLocal and return the DataTable. The id constructor goes
 * through LeerFiltros to load one row into the public properties. InsertCla2, DeleteCla2 and the
 * Siguiente* helpers execute nothing. They return statements ending in a newline, so a caller can
 * append several into one script and must declare any variable a SET helper assigns before that
 * statement runs.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing;

namespace ZalviVan
{
    /// <summary>
    /// One instance can hold one classification row. Flag columns are copied twice, as a bool and
    /// as an Int twin, and the two decimals keep their column text in a str twin. This lets callers
    /// use whichever form a control or an SQL argument needs.
    /// </summary>
    public class claseArticulosCla2Local
    {
        public int IdCla1 { get; set; }
        public string Nombre { get; set; } = string.Empty;
        public decimal ComisionVenta { get; set; }
        public string ComisionVentastr { get; set; } = string.Empty;
        public int ComisionTipo { get; set; }
        public string CaracterRecibo { get; set; } = string.Empty;
        public int ColorA { get; set; }
        public int ColorR { get; set; }
        public int ColorG { get; set; }
        public int ColorB { get; set; }
        public string NombreCorto { get; set; } = string.Empty;
        public bool MostrarNombre { get; set; }
        public int MostrarNombreInt { get; set; }
        public bool LetraBold { get; set; }
        public int LetraBoldInt { get; set; }
        public bool LetraWhite { get; set; }
        public int LetraWhiteInt { get; set; }
        /// <summary>
        /// Built from ImagenByte by the id constructor. It stays null when the column does not hold
        /// a byte array or when the conversion fails.
        /// </summary>
        public Image Imagen { get; set; }
        public byte[] ImagenByte { get; set; }
        public bool ImgStretch { get; set; }
        public int ImgStretchInt { get; set; }
        public int Posicion { get; set; }
        public bool ActivoEnVenta { get; set; }
        public int ActivoEnVentaInt { get; set; }
        public int GrupoRestaurant { get; set; }
        public int IdObjetoImpuesto { get; set; }
        public decimal MargenUtilidad { get; set; }
        public string MargenUtilidadstr { get; set; } = string.Empty;
        public string PorcientoEspecial { get; set; } = string.Empty;
        public string Factor2 { get; set; } = string.Empty;
        public string Factor3 { get; set; } = string.Empty;
        public string Factor4 { get; set; } = string.Empty;
        public int IdRedondeo { get; set; }

        /// <summary>
        /// Each instance creates its own helper and connection objects. Every query method below
        /// goes through ClassC, and row checks and image conversion go through ClassAb.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();
        private claseConexion ClassC = new claseConexion();

        //
        //  CONSTRUCTORES
        //
        
        public claseArticulosCla2Local()
        {
        }

        /// <summary>
        /// Loads the row whose fil_id equals idcla2. When nothing matches, no exception is raised
        /// and the properties keep their defaults: empty strings, zeros, false and a null image.
        /// </summary>
        public claseArticulosCla2Local(int idcla2)
        {
            var Data = this.LeerFiltros(idcla2);
            if (ClassAb.DatatableWhithRows(Data) == true)
            {
                // Each returned row overwrites every property, so if several rows matched, the
                // last one read would win.
                foreach (DataRow _Row in Data.Rows)
                {
                    this.IdCla1 = Convert.ToInt32(_Row["fil_idfiltros1"]);
                    this.Nombre = _Row["fil_nombre"].ToString();
                    // Convert.ToDecimal and Convert.ToInt32 throw on DBNull. A null in any
                    // converted column therefore ends the constructor partway, with only the
                    // earlier properties set.
                    this.ComisionVenta = Convert.ToDecimal(_Row["fil_comisionventa"]);
                    // The str twin keeps the value exactly as the column text renders it, for
                    // callers that pass it back as a string, as InsertCla2 expects.
                    this.ComisionVentastr = _Row["fil_comisionventa"].ToString();
                    this.ComisionTipo = Convert.ToInt32(_Row["fil_comisiontipo"]);
                    this.CaracterRecibo = _Row["fil_caracterrecibo"].ToString();
                    this.ColorA = Convert.ToInt32(_Row["fil_a"]);
                    this.ColorR = Convert.ToInt32(_Row["fil_r"]);
                    this.ColorG = Convert.ToInt32(_Row["fil_g"]);
                    this.ColorB = Convert.ToInt32(_Row["fil_b"]);
                    this.NombreCorto = _Row["fil_nombrecorto"].ToString();
                    // The same column feeds both forms. For a bit or 0/1 value, true and 1 line
                    // up, and any non-zero number becomes true.
                    this.MostrarNombre = Convert.ToBoolean(_Row["fil_vernombre"]);
                    this.MostrarNombreInt = Convert.ToInt32(_Row["fil_vernombre"]);
                    this.LetraBold = Convert.ToBoolean(_Row["fil_bold"]);
                    this.LetraBoldInt = Convert.ToInt32(_Row["fil_bold"]);
                    this.LetraWhite = Convert.ToBoolean(_Row["fil_white"]);
                    this.LetraWhiteInt = Convert.ToInt32(_Row["fil_white"]);
                    // Reset first, so a failed cast below leaves ImagenByte null rather than
                    // holding an earlier value.
                    this.ImagenByte = null;
                    try
                    {
                        // A DBNull image makes this cast throw. The empty catch then skips only
                        // the image, and loading continues with the next columns.
                        this.ImagenByte = (Byte[])_Row["fil_imagen"];
                        // If the bytes cannot be turned into an Image, ImagenByte keeps the bytes
                        // while Imagen stays unset.
                        this.Imagen = ClassAb.ByteArrayToImage(ImagenByte);
                    }
                    catch (Exception) { }
                    this.ImgStretch = Convert.ToBoolean(_Row["fil_imagenstretch"]);
                    this.ImgStretchInt = Convert.ToInt32(_Row["fil_imagenstretch"]);
                    this.Posicion = Convert.ToInt32(_Row["fil_posicion"]);
                    this.ActivoEnVenta = Convert.ToBoolean(_Row["fil_activoenventa"]);
                    this.ActivoEnVentaInt = Convert.ToInt32(_Row["fil_activoenventa"]);
                    this.GrupoRestaurant = Convert.ToInt32(_Row["fil_gruporestaurant"]);
                    this.IdObjetoImpuesto = Convert.ToInt32(_Row["fil_idobjetoimpuesto"]);
                    this.MargenUtilidad = Convert.ToDecimal(_Row["fil_margenutilidad"]);
                    this.MargenUtilidadstr = _Row["fil_margenutilidad"].ToString();
                    this.PorcientoEspecial = _Row["fil_porcientoespecial"].ToString();
                    this.Factor2 = _Row["fil_factor2"].ToString();
                    this.Factor3 = _Row["fil_factor3"].ToString();
                    this.Factor4 = _Row["fil_factor4"].ToString();
                    this.IdRedondeo = Convert.ToInt32(_Row["fil_idredondeo"]);
                }
            }
        }

        /// <summary>
        /// Returns one INSERT statement as text without running it. Every column, fil_id included,
        /// gets an explicit value, so the caller supplies IdCla2 and Consecutivo, for example as
        /// variables set by SiguienteIdCla2 and SiguienteConsecutivo earlier in the same script.
        /// The flag arguments are ints, so pass the Int twins of the properties.
        /// </summary>
        public string InsertCla2(long Consecutivo,
                                 int IdCla2,
                                 int IdFiltro1,
                                 string Nombre,
                                 string ComisionVenta,
                                 int ComisionTipo,
                                 string CaracterRecibo,
                                 string NombreCorto,
                                 int ColorA,
                                 int ColorR,
                                 int ColorG,
                                 int ColorB,
                                 int LetraBold,
                                 int LetraBlanca,
                                 int MostrarNombre,
                                 Byte[] Imagen,
                                 int ImgStretch,
                                 int Posicion,
                                 int ActivoEnVenta,
                                 int GrupoRestaurant,
                                 int idobjetoimpuesto,
                                 string margenutilidad,
                                 string porcientoespecial,
                                 string factor2,
                                 string factor3,
                                 string factor4,
                                 int idredondeo,
                                 int statuss)
        {
            // The image goes in as text produced by ClassAb and is placed unquoted at {15}, so its
            // form must already be valid SQL for that column.
            string _imagenstr = ClassAb.ByteArrayToStringImage(Imagen);

            //  INSERT
            var _sql = "INSERT zzarticulosclasificacion2 " +
                       "(fil_consecutivo, " +
                       "fil_id, " +
                       "fil_idfiltros1, " +
                       "fil_nombre, " +
                       "fil_comisionventa, " +
                       "fil_comisiontipo, " +
                       "fil_caracterrecibo, " +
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
                       "fil_idobjetoimpuesto, " +
                       "fil_margenutilidad, " +
                       "fil_porcientoespecial, " +
                       "fil_factor2, " +
                       "fil_factor3, " +
                       "fil_factor4, " +
                       "fil_idredondeo, " +
                       "fil_status) " +
                       "VALUES " +
                       "(" +
                       "{0}," +
                       "{1}," +
                       "{2}," +
                       "'{3}'," +
                       "'{4}'," +
                       "{5}," +
                       "'{6}'," +
                       "'{7}'," +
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
                       "{18}," +
                       "{19}," +
                       "{20}," +
                       "'{21}'," +
                       "'{22}'," +
                       "'{23}'," +
                       "'{24}'," +
                       "'{25}'," +
                       "{26}," +
                       "{27}" +
                       ");" + Environment.NewLine;

            // Each string bound for a quoted placeholder has its single quotes doubled, so a name
            // like O'Neil becomes 'O''Neil'. A null string becomes null through ?. and
            // string.Format renders it empty, giving ''.
            return string.Format(_sql,
                                 Consecutivo,
                                 IdCla2,
                                 IdFiltro1,
                                 Nombre?.Replace("'", "''"),
                                 ComisionVenta?.Replace("'", "''"),
                                 ComisionTipo,
                                 CaracterRecibo?.Replace("'", "''"),
                                 NombreCorto?.Replace("'", "''"),
                                 ColorA,
                                 ColorR,
                                 ColorG,
                                 ColorB,
                                 LetraBold,
                                 LetraBlanca,
                                 MostrarNombre,
                                 _imagenstr,
                                 ImgStretch,
                                 Posicion,
                                 ActivoEnVenta,
                                 GrupoRestaurant,
                                 idobjetoimpuesto,
                                 margenutilidad?.Replace("'", "''"),
                                 porcientoespecial?.Replace("'", "''"),
                                 factor2?.Replace("'", "''"),
                                 factor3?.Replace("'", "''"),
                                 factor4?.Replace("'", "''"),
                                 idredondeo,
                                 statuss);
        }

        /// <summary>
        /// Returns a DELETE script that removes the row outright, not a status change.
        /// </summary>
        public string DeleteCla2(int idcla2)
        {
            //  DELETE
            var _sql = "DELETE FROM zzarticulosclasificacion2 " +
                       "WHERE fil_id = {0};" + Environment.NewLine;

            return string.Format(_sql, idcla2);
        }

        /// <summary>
        /// Returns every column for one fil_id; the id constructor reads through this.
        /// </summary>
        public DataTable LeerFiltros(int idcla2)
        {
            string _sql = "SELECT * ";
            _sql += "FROM zzarticulosclasificacion2 ";
            _sql += "WHERE fil_id = " + idcla2.ToString();
            return ClassC.LeerTablaLocal(_sql);
        }

        /// <summary>
        /// Takes a comma-separated id list and returns fil_id and fil_nombre for those ids.
        /// </summary>
        public DataTable LeerFiltros(string idcla2s)
        {
            string _sql = "SELECT ";
            _sql += "fil_id, ";
            _sql += "fil_nombre ";
            _sql += "FROM zzarticulosclasificacion2 ";
            var _ids = new System.Collections.Generic.List<string>();
            // A null list is treated as empty. Splitting gives one empty piece, which fails to
            // parse and so returns the empty table below.
            foreach (string _pieza in (idcla2s ?? string.Empty).Split(','))
            {
                long _id;
                // Each piece is trimmed and must parse as a whole number in invariant culture. For
                // example, " 3,8 " gives 3 and 8.
                if (!long.TryParse(_pieza.Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out _id))
                {
                    // One bad piece rejects the whole list and no query runs. Input like "3,x" or
                    // "3,,8" returns an empty DataTable with no columns.
                    return new DataTable();
                }
                // Only reformatted numbers reach the SQL text, so "+5" is written as 5.
                _ids.Add(_id.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            // With ids 3 and 8 the clause reads WHERE fil_id IN(3,8);
            _sql += "WHERE fil_id IN(" + string.Join(",", _ids) + ");";
            return ClassC.LeerTablaLocal(_sql);
        }

        /// <summary>
        /// Returns live rows (fil_status = 1) for one parent, sorted by name or by position.
        /// </summary>
        public DataTable LeerFiltrosDeFiltro1(int idcla1, string orden)
        {
            string _sql = "SELECT * ";
            _sql += "FROM zzarticulosclasificacion2 ";
            _sql += "WHERE fil_status = 1 ";
            _sql += "AND fil_idfiltros1 = " + idcla1.ToString();
            _sql += " ORDER BY ";
            // The match is exact and case-sensitive, so only "nombre" and "posicion" add a sort
            // column.
            switch (orden)
            {
                case "nombre":
                    _sql += " fil_nombre ASC";
                    break;
                case "posicion":
                    _sql += " fil_posicion ASC";
                    break;
                default:
                    break;
            }
            return ClassC.LeerTablaLocal(_sql);
        }

        /// <summary>
        /// Returns every fil_id, including inactive and deleted rows, in ascending order.
        /// </summary>
        public DataTable LeerIdsFiltrosTodos()
        {
            string _sql = "SELECT ";
            _sql += "fil_id ";
            _sql += "FROM zzarticulosclasificacion2 ";
            _sql += "ORDER BY fil_id ASC";
            return ClassC.LeerTablaLocal(_sql);
        }

        /// <summary>
        /// Returns ids that are live and enabled for sale, sorted by name rather than by id.
        /// </summary>
        public DataTable LeerIdsFiltrosTodosVivosActivos()
        {
            string _sql = "SELECT ";
            _sql += "fil_id ";
            _sql += "FROM zzarticulosclasificacion2 ";
            _sql += "WHERE fil_status = 1 ";
            _sql += " AND fil_activoenventa = 1 ";
            _sql += " ORDER BY fil_nombre ASC";
            return ClassC.LeerTablaLocal(_sql);
        }

        /// <summary>
        /// Copies the ids from LeerIdsFiltrosTodosVivosActivos into a list, keeping their name
        /// order. An empty result gives an empty list, not null.
        /// </summary>
        public System.Collections.Generic.List<int> ListaCla2VivosActivos()
        {
            var Lista = new System.Collections.Generic.List<int>();
            var DataLocal = this.LeerIdsFiltrosTodosVivosActivos();
            if (ClassAb.DatatableWhithRows(DataLocal) == true)
            {
                foreach (DataRow _Row in DataLocal.Rows)
                {
                    int _id = Convert.ToInt32(_Row["fil_id"]);
                    Lista.Add(_id);
                }
            }
            return Lista;
        }

        /// <summary>
        /// Returns live, for-sale rows in one restaurant group, ordered by position. Each clause
        /// goes on its own line through AppendLine.
        /// </summary>
        public DataTable LeerCla2Rest(int gruporestaurant)
        {
            StringBuilder _sb = new StringBuilder();

            _sb.AppendLine("SELECT * ");
            _sb.AppendLine("FROM zzarticulosclasificacion2 ");
            _sb.AppendLine("WHERE fil_status = 1 ");
            _sb.AppendLine("AND fil_activoenventa = 1 ");
            _sb.AppendFormat("AND fil_gruporestaurant = {0} ", gruporestaurant).AppendLine();
            _sb.AppendLine("ORDER BY fil_posicion ASC;");
            
            return ClassC.LeerTablaLocal(_sb.ToString());
        }

        /// <summary>
        /// Returns the ids of LeerCla2Rest as one comma-separated string, or empty when there are
        /// none.
        /// </summary>
        public string LeerCla2RestList(int gruporestaurant)
        {
            var Data = this.LeerCla2Rest(gruporestaurant);
            if (ClassAb.DatatableWhithRows(Data) == false)
            {
                return string.Empty;
            }
            // The list is seeded with "0" so each id can be appended with a leading comma. Ids 5
            // and 7 build "0,5,7", and Substring(2) then returns "5,7".
            string _list = "0";
            foreach (DataRow _row in Data.Rows)
            {
                _list += "," + _row["fil_id"].ToString();
            }
            // When rows exist, the text is at least "0," plus an id. Only a single row whose id
            // renders empty leaves "0,", length 2, which returns empty instead of an empty
            // substring.
            if(_list.Trim().Length <= 2)
            {
                return string.Empty;
            }
            return _list.Substring(2);
        }

        /// <summary>
        /// Returns every live, for-sale row across all parents in position order.
        /// </summary>
        public DataTable LeerCla2Touch()
        {
            string _sql = "SELECT * ";
            _sql += "FROM zzarticulosclasificacion2 ";
            _sql += "WHERE fil_status = 1 ";
            _sql += " AND fil_activoenventa = 1 ";
            _sql += " ORDER BY fil_posicion ASC";
            return ClassC.LeerTablaLocal(_sql);
        }

        /// <summary>
        /// Like LeerCla2Touch, but limited to one parent.
        /// </summary>
        public DataTable LeerCla2DeCla1Touch(int idcla1)
        {
            string _sql = "SELECT * ";
            _sql += "FROM zzarticulosclasificacion2 ";
            _sql += "WHERE fil_status = 1 ";
            _sql += "AND fil_activoenventa = 1 ";
            _sql += "AND fil_idfiltros1 = " + idcla1.ToString();
            _sql += " ORDER BY fil_posicion ASC;";
            return ClassC.LeerTablaLocal(_sql);
        }

        /// <summary>
        /// Returns fil_id and fil_nombre of a parent's live rows. No ORDER BY is given, so row
        /// order is up to the database.
        /// </summary>
        public DataTable LeerCla2DeCla1(int idcla1)
        {
            string _sql = "SELECT ";
            _sql += "fil_id, ";
            _sql += "fil_nombre ";
            _sql += "FROM zzarticulosclasificacion2 ";
            _sql += "WHERE fil_status = 1 ";
            _sql += "AND fil_idfiltros1 = " + idcla1.ToString();
            return ClassC.LeerTablaLocal(_sql);
        }

        /// <summary>
        /// Returns ids of live articles (art_status = 1) in this classification.
        /// </summary>
        public DataTable LeerIdsArticulos(int idcla2)
        {
            string _sql = "SELECT ";
            _sql += "art_id ";
            _sql += "FROM zzarticulos ";
            _sql += "WHERE art_status = 1 ";
            _sql += "AND art_idfiltro2 = " + idcla2.ToString();
            return ClassC.LeerTablaLocal(_sql);
        }

        /// <summary>
        /// Returns ids of every article in this classification, whatever its status, in ascending
        /// order.
        /// </summary>
        public DataTable LeerListaArticulosParaPrecio(int idcla2)
        {
            string _sql = "SELECT ";
            _sql += "art_id ";
            _sql += "FROM zzarticulos ";
            _sql += "WHERE art_idfiltro2 = " + idcla2.ToString();
            _sql += " ORDER BY art_id ASC ";
            return ClassC.LeerTablaLocal(_sql);
        }

        /// <summary>
        /// Returns one page of the same list. The ORDER BY on art_id is what OFFSET ... FETCH needs
        /// and keeps the pages stable.
        /// </summary>
        public DataTable LeerListaArticulosParaPrecio(int IdFiltro, int inicio, int tamanio)
        {
            string _sql = "SELECT ";
            _sql += "art_id ";
            _sql += "FROM zzarticulos ";
            _sql += "WHERE art_idfiltro2 = " + IdFiltro.ToString();
            _sql += " ORDER BY art_id ASC ";
            // inicio counts rows to skip and tamanio is the page size. Inicio 40 with tamanio 20
            // returns the 41st through 60th ids.
            _sql += " OFFSET " + inicio.ToString() + " ROWS ";
            _sql += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            return ClassC.LeerTablaLocal(_sql);
        }

        /// <summary>
        /// Returns a SET statement that assigns the next fil_id to the variable named in idcla2,
        /// which must include its own prefix and already be declared. The function named by
        /// ClassC.CondicionIf is applied to MAX(fil_id) with 0 as second argument. When the largest
        /// id is 41, the variable gets 42.
        /// </summary>
        public string SiguienteIdCla2(string idcla2)
        {
            string _condicion = ClassC.CondicionIf();
            return "SET " + idcla2 + " = (SELECT " + _condicion + "(MAX(fil_id), 0) + 1 AS fil_id FROM zzarticulosclasificacion2);" + Environment.NewLine;
        }

        /// <summary>
        /// Same pattern for the next fil_consecutivo, over the table named in the text.
        /// </summary>
        public string SiguienteConsecutivo(string consecutivo)
        {
            string _condicion = ClassC.CondicionIf();
            return "SET " + consecutivo + " = (SELECT " + _condicion + "(MAX(fil_consecutivo), 0) + 1 AS fil_consecutivo FROM articulosclasificacion2);" + Environment.NewLine;
        }

        /// <summary>
        /// Next position within one parent, counting rows of every status. If the largest
        /// fil_posicion under idcla1 is 6, the variable gets 7.
        /// </summary>
        public string SiguientePosicion(string posicion, int idcla1)
        {
            string _condicion = ClassC.CondicionIf();
            return "SET " + posicion + " = (SELECT " + _condicion + "(MAX(fil_posicion), 0) + 1 AS fil_posicion FROM zzarticulosclasificacion2 WHERE fil_idfiltros1 = " + idcla1.ToString() + ");" + Environment.NewLine;
        }

        /// <summary>
        /// Returns the largest local fil_consecutivo as text through LeerStringLocal.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string _sql = "SELECT ";
            _sql += "MAX(fil_consecutivo) AS fil_consecutivo ";
            _sql += "FROM zzarticulosclasificacion2 ";
            return ClassC.LeerStringLocal(_sql, true);
        }
    }
}
