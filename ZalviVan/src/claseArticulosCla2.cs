/*
 * Builds and routes data access for the articulosclasificacion2 table, whose rows carry a group
 * id, names, commission, colors, an image, a position and pricing factors. The bool, int and
 * DataTable methods hand each call to one of two backend objects, picked on every call by
 * claseTemporal.NubeAmazon: ClassArtCla2My when it is true, ClassArtCla2 when false. The string
 * methods run nothing themselves; they return SQL text for a caller to join into a script and
 * execute. Some of that text uses variable names, such as the SET lines from SiguienteIdCla2,
 * SiguienteConsecutivo and SiguientePosicion, whose names can then be passed as the unquoted id,
 * consecutive and position values of InsertCla2. Each free-text value goes through EscaparTexto
 * before it is placed between quotes.
 */
using System;
using System.Text;
using System.Data;

namespace ZalviVan
{
    public class claseArticulosCla2
    {
        /// <summary>
        /// Both backends are built with every instance, though each call uses only one of them;
        /// ClassArtCla2 serves the false branch of every routing method.
        /// </summary>
        claseArticulosCla2Nube ClassArtCla2 = new claseArticulosCla2Nube();
        /// <summary>
        /// Used whenever claseTemporal.NubeAmazon is true. The flag is read on each call, so
        /// changing it between calls moves later calls to the other backend.
        /// </summary>
        claseArticulosCla2NubeMy ClassArtCla2My = new claseArticulosCla2NubeMy();
        /// <summary>
        /// Supplies ByteArrayToStringImage for the image column and DatatableWhithRows for the id
        /// list.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Only CondicionIf is used here. It supplies the function name that wraps MAX(...) in the
        /// Siguiente* scripts.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /*SQL SERVER OR MYSQL*/

        #region Clasificacion 2
        public bool InsertFiltro2(long Consecutivo, int IdFiltro1, string Nombre, string ComisionVenta, int ComisionTipo, string CaracterRecibo, string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold, int LetraBlanca, int MostrarNombre, Byte[] Imagen, int ImgStretch, int Posicion, int ActivoEnVenta, int GrupoRestaurant, int idobjetoimpuesto, string margenutilidad, string porcientoespecial, string factor2, string factor3, string factor4, int idredondeo, int statuss)
        {
            // The false default is always overwritten, because both branches assign it. The bool
            // is whatever the chosen backend reports.
            bool resultado = false;
            if (claseTemporal.NubeAmazon) { resultado = ClassArtCla2My.InsertFiltro2(Consecutivo, IdFiltro1, Nombre, ComisionVenta, ComisionTipo, CaracterRecibo, NombreCorto, ColorA, ColorR, ColorG, ColorB, LetraBold, LetraBlanca, MostrarNombre, Imagen, ImgStretch, Posicion, ActivoEnVenta, GrupoRestaurant, idobjetoimpuesto, margenutilidad, porcientoespecial, factor2, factor3, factor4, idredondeo, statuss); }
            else { resultado = ClassArtCla2.InsertFiltro2(Consecutivo, IdFiltro1, Nombre, ComisionVenta, ComisionTipo, CaracterRecibo, NombreCorto, ColorA, ColorR, ColorG, ColorB, LetraBold, LetraBlanca, MostrarNombre, Imagen, ImgStretch, Posicion, ActivoEnVenta, GrupoRestaurant, idobjetoimpuesto, margenutilidad, porcientoespecial, factor2, factor3, factor4, idredondeo, statuss); }
            return resultado;
        }

        public string InsertCla2Str(string Consecutivo, int IdFiltro1, string Nombre, string ComisionVenta, int ComisionTipo, string CaracterRecibo, string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold, int LetraBlanca, int MostrarNombre, Byte[] imagen, int ImgStretch, string Posicion, int ActivoEnVenta, int GrupoRestaurant, int idobjetoimpuesto, string margenutilidad, string porcientoespecial, string factor2, string factor3, string factor4, int idredondeo, int statuss)
        {
            // The placeholders {0} to {26} follow the argument order of the string.Format call
            // below. Quoted slots hold escaped text. Unquoted slots take numbers as given, so
            // Consecutivo and Posicion may be numeric literals or script variable names. fil_id is
            // not listed, so its value is left to the table.
            string script = "INSERT articulosclasificacion2 " +
                "(fil_consecutivo, " +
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
                "{0}, " +
                "{1}, " +
                "'{2}', " +
                "'{3}', " +
                "{4}, " +
                "'{5}', " +
                "'{6}', " +
                "{7}, " +
                "{8}, " +
                "{9}, " +
                "{10}, " +
                "{11}, " +
                "{12}, " +
                "{13}, " +
                "{14}, " +
                "{15}, " +
                "{16}, " +
                "{17}, " +
                "{18}, " +
                "{19}, " +
                "'{20}', " +
                "'{21}', " +
                "'{22}', " +
                "'{23}', " +
                "'{24}', " +
                "{25}, " +
                "{26} " +
                ");" + Environment.NewLine;
            // The image text goes into slot {14} with no quotes around it, so it must already be
            // in a form the SQL accepts as a literal.
            string imgStr = ClassAb.ByteArrayToStringImage(imagen);
            // A null text value comes back null from EscaparTexto, and string.Format prints null
            // as empty, so it is stored as ''. For example, Nombre O'Neil becomes 'O''Neil'.
            return string.Format(script, Consecutivo, IdFiltro1, EscaparTexto(Nombre), EscaparTexto(ComisionVenta), ComisionTipo, EscaparTexto(CaracterRecibo), EscaparTexto(NombreCorto), ColorA, ColorR, ColorG, ColorB, LetraBold, LetraBlanca, MostrarNombre, imgStr, ImgStretch, Posicion, ActivoEnVenta, GrupoRestaurant, idobjetoimpuesto, EscaparTexto(margenutilidad), EscaparTexto(porcientoespecial), EscaparTexto(factor2), EscaparTexto(factor3), EscaparTexto(factor4), idredondeo, statuss);
        }

        /// <summary>
        /// Doubles each single quote so that a value stays inside its quoted literal: it''s stays
        /// one string. Backslashes are doubled only for the NubeAmazon backend. With that flag set,
        /// a\b becomes a\\b, and without it the text is unchanged.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            // Returns null for null input so that the formatting calls can print it as an empty
            // string.
            if (valor == null) return valor;
            string resultado = valor;
            // The backslashes must be doubled before the quotes, because quote doubling adds no
            // backslashes that would then be doubled twice.
            if (claseTemporal.NubeAmazon) { resultado = resultado.Replace("\\", "\\\\"); }
            return resultado.Replace("'", "''");
        }

        /// <summary>
        /// Takes no image, position or active flag. Those columns have their own Update* routing
        /// methods below.
        /// </summary>
        public bool UpdateFiltro2(long Consecutivo, int IdFiltro, string Nombre, string ComisionVenta, int ComisionTipo, string CaracterRecibo, string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold, int LetraBlanca, int MostrarNombre, int ImgStretch, int GrupoRestaurant, int idobjetoimpuesto, string margenutilidad, string porcientoespecial, string factor2, string factor3, string factor4, int idredondeo)
        {
            bool resultado = false;
            if (claseTemporal.NubeAmazon) { resultado = ClassArtCla2My.UpdateFiltro2(Consecutivo, IdFiltro, Nombre, ComisionVenta, ComisionTipo, CaracterRecibo, NombreCorto, ColorA, ColorR, ColorG, ColorB, LetraBold, LetraBlanca, MostrarNombre, ImgStretch, GrupoRestaurant, idobjetoimpuesto, margenutilidad, porcientoespecial, factor2, factor3, factor4, idredondeo); }
            else { resultado = ClassArtCla2.UpdateFiltro2(Consecutivo, IdFiltro, Nombre, ComisionVenta, ComisionTipo, CaracterRecibo, NombreCorto, ColorA, ColorR, ColorG, ColorB, LetraBold, LetraBlanca, MostrarNombre, ImgStretch, GrupoRestaurant, idobjetoimpuesto, margenutilidad, porcientoespecial, factor2, factor3, factor4, idredondeo); }
            return resultado;
        }

        /// <summary>
        /// Unlike InsertCla2Str, this inserts fil_id explicitly, giving 28 columns. Each value is
        /// written on its own line, in the same order as the column list.
        /// </summary>
        public string InsertCla2(string consecutivo,
             string idcla2,
             int idcla1,
             string nombre,
             string comisionventa,
             int comisiontipo,
             string caracterrecibo,
             string nombrecorto,
             int colora,
             int colorr,
             int colorg,
             int colorb,
             int letrabold,
             int letrablanca,
             int mostrarnombre,
             byte[] imagen,
             int imgstretch,
             string posicion,
             int activoenventa,
             int gruporestaurant,
             int idobjetoimpuesto,
             string margenutilidad,
             string porcientoespecial,
             string factor2,
             string factor3,
             string factor4,
             int idredondeo,
             int statuss)
        {
            // The image text is placed later with no quotes, as in InsertCla2Str.
            string imgStr = ClassAb.ByteArrayToStringImage(imagen);
            StringBuilder ok = new StringBuilder();
            ok.AppendLine("INSERT articulosclasificacion2 (");
            ok.AppendLine("fil_consecutivo, ");
            ok.AppendLine("fil_id, ");
            ok.AppendLine("fil_idfiltros1, ");
            ok.AppendLine("fil_nombre, ");
            ok.AppendLine("fil_comisionventa, ");
            ok.AppendLine("fil_comisiontipo, ");
            ok.AppendLine("fil_caracterrecibo, ");
            ok.AppendLine("fil_nombrecorto, ");
            ok.AppendLine("fil_a, ");
            ok.AppendLine("fil_r, ");
            ok.AppendLine("fil_g, ");
            ok.AppendLine("fil_b, ");
            ok.AppendLine("fil_bold, ");
            ok.AppendLine("fil_white, ");
            ok.AppendLine("fil_vernombre, ");
            ok.AppendLine("fil_imagen, ");
            ok.AppendLine("fil_imagenstretch, ");
            ok.AppendLine("fil_posicion, ");
            ok.AppendLine("fil_activoenventa, ");
            ok.AppendLine("fil_gruporestaurant, ");
            ok.AppendLine("fil_idobjetoimpuesto, ");
            ok.AppendLine("fil_margenutilidad, ");
            ok.AppendLine("fil_porcientoespecial, ");
            ok.AppendLine("fil_factor2, ");
            ok.AppendLine("fil_factor3, ");
            ok.AppendLine("fil_factor4, ");
            ok.AppendLine("fil_idredondeo, ");
            ok.AppendLine("fil_status");
            ok.AppendLine(") VALUES (");
            // consecutivo and idcla2 are strings and are written unquoted, so the caller can pass
            // the variable names from SiguienteConsecutivo and SiguienteIdCla2 or plain numbers.
            ok.AppendFormat("{0},", consecutivo).AppendLine();
            ok.AppendFormat("{0},", idcla2).AppendLine();
            ok.AppendFormat("{0},", idcla1).AppendLine();
            ok.AppendFormat("'{0}',", EscaparTexto(nombre)).AppendLine();
            ok.AppendFormat("'{0}',", EscaparTexto(comisionventa)).AppendLine();
            ok.AppendFormat("{0},", comisiontipo).AppendLine();
            ok.AppendFormat("'{0}',", EscaparTexto(caracterrecibo)).AppendLine();
            ok.AppendFormat("'{0}',", EscaparTexto(nombrecorto)).AppendLine();
            ok.AppendFormat("{0},", colora).AppendLine();
            ok.AppendFormat("{0},", colorr).AppendLine();
            ok.AppendFormat("{0},", colorg).AppendLine();
            ok.AppendFormat("{0},", colorb).AppendLine();
            ok.AppendFormat("{0},", letrabold).AppendLine();
            ok.AppendFormat("{0},", letrablanca).AppendLine();
            ok.AppendFormat("{0},", mostrarnombre).AppendLine();
            ok.AppendFormat("{0},", imgStr).AppendLine();
            ok.AppendFormat("{0},", imgstretch).AppendLine();
            ok.AppendFormat("{0},", posicion).AppendLine();
            ok.AppendFormat("{0},", activoenventa).AppendLine();
            ok.AppendFormat("{0},", gruporestaurant).AppendLine();
            ok.AppendFormat("{0},", idobjetoimpuesto).AppendLine();
            ok.AppendFormat("'{0}',", EscaparTexto(margenutilidad)).AppendLine();
            ok.AppendFormat("'{0}',", EscaparTexto(porcientoespecial)).AppendLine();
            ok.AppendFormat("'{0}',", EscaparTexto(factor2)).AppendLine();
            ok.AppendFormat("'{0}',", EscaparTexto(factor3)).AppendLine();
            ok.AppendFormat("'{0}',", EscaparTexto(factor4)).AppendLine();
            ok.AppendFormat("{0},", idredondeo).AppendLine();
            // The last value has no trailing comma, to match fil_status, which also has none in
            // the column list.
            ok.AppendFormat("{0}", statuss).AppendLine();
            ok.AppendLine(");");
            return ok.ToString();
        }

        /// <summary>
        /// Rewrites only the consecutive, names, receipt text, restaurant group, tax object,
        /// margin, colors and display flags. Commission, the special percent, the factors,
        /// rounding, image, position and status keep their values, and the row is picked by fil_id.
        /// </summary>
        public string UpdateCla2(
             string consecutivo,
             int idcla2,
             string nombre,
             string caracterrecibo,
             int gruporestaurant,
             int idobjetoimpuesto,
             string margenutilidad,
             string nombrecorto,
             int colora,
             int colorr,
             int colorg,
             int colorb,
             int letrabold,
             int letrablanca,
             int mostrarnombre,
             int imgstretch)
        {
            StringBuilder ok = new StringBuilder();
            ok.AppendLine("UPDATE articulosclasificacion2 SET ");
            ok.AppendFormat("fil_consecutivo = {0}, ", consecutivo).AppendLine();
            ok.AppendFormat("fil_nombre = '{0}', ", EscaparTexto(nombre)).AppendLine();
            ok.AppendFormat("fil_caracterrecibo = '{0}', ", EscaparTexto(caracterrecibo)).AppendLine();
            ok.AppendFormat("fil_gruporestaurant = {0}, ", gruporestaurant).AppendLine();
            ok.AppendFormat("fil_idobjetoimpuesto = {0}, ", idobjetoimpuesto).AppendLine();
            ok.AppendFormat("fil_margenutilidad = '{0}', ", EscaparTexto(margenutilidad)).AppendLine();
            ok.AppendFormat("fil_nombrecorto = '{0}', ", EscaparTexto(nombrecorto)).AppendLine();
            ok.AppendFormat("fil_a = {0}, ", colora).AppendLine();
            ok.AppendFormat("fil_r = {0}, ", colorr).AppendLine();
            ok.AppendFormat("fil_g = {0}, ", colorg).AppendLine();
            ok.AppendFormat("fil_b = {0}, ", colorb).AppendLine();
            ok.AppendFormat("fil_bold = {0}, ", letrabold).AppendLine();
            ok.AppendFormat("fil_white = {0}, ", letrablanca).AppendLine();
            ok.AppendFormat("fil_vernombre = {0}, ", mostrarnombre).AppendLine();
            // This is the last SET item, so it has no comma before WHERE.
            ok.AppendFormat("fil_imagenstretch = {0} ", imgstretch).AppendLine();
            ok.AppendFormat("WHERE fil_id = {0}; ", idcla2).AppendLine();
            return ok.ToString();
        }

        /// <summary>
        /// Changes only the image, kept apart from UpdateCla2. The image text is written unquoted.
        /// </summary>
        public string UpdateCla2Imagen(
            int idcla2,
            byte[] imagen)
        {
            string imgStr = ClassAb.ByteArrayToStringImage(imagen);
            StringBuilder ok = new StringBuilder();
            ok.AppendLine("UPDATE articulosclasificacion2 SET ");
            ok.AppendFormat("fil_imagen = {0} ", imgStr).AppendLine();
            ok.AppendFormat("WHERE fil_id = {0}; ", idcla2).AppendLine();
            return ok.ToString();
        }

        /// <summary>
        /// Only sets fil_consecutivo on the row with the given fil_id. consecutivo is written
        /// unquoted, so it can be a literal or a script variable.
        /// </summary>
        public string ProtegerCla2(int idcla2, string consecutivo)
        {
            StringBuilder ok = new StringBuilder();
            ok.AppendLine("UPDATE articulosclasificacion2 SET ");
            ok.AppendFormat("fil_consecutivo = {0} ", consecutivo).AppendLine();
            ok.AppendFormat("WHERE fil_id = {0}; ", idcla2).AppendLine();
            return ok.ToString();
        }

        /// <summary>
        /// Changes only the consecutive and commission fields of one row. It ends with
        /// Environment.NewLine so that several of these can be concatenated into one script.
        /// </summary>
        public string UpdateFiltro2Str(string Consecutivo, int IdFiltro, string ComisionVenta, int ComisionTipo)
        {
            return string.Format("UPDATE articulosclasificacion2 SET " +
                     "fil_consecutivo = {0}, " +
                     "fil_comisionventa = '{1}', " +
                     "fil_comisiontipo = {2} " +
                     "WHERE fil_id = {3};" + Environment.NewLine, Consecutivo, EscaparTexto(ComisionVenta), ComisionTipo, IdFiltro);
        }

        /// <summary>
        /// Routed like the other bool methods. The image is passed to the backend as raw bytes, not
        /// turned into SQL text here.
        /// </summary>
        public bool UpdateFiltro2ImagenTouch(long Consecutivo, int IdFiltro, Byte[] ImagenTouch)
        {
            bool resultado = false;
            if (claseTemporal.NubeAmazon) { resultado = ClassArtCla2My.UpdateFiltro2ImagenTouch(Consecutivo, IdFiltro, ImagenTouch); }
            else { resultado = ClassArtCla2.UpdateFiltro2ImagenTouch(Consecutivo, IdFiltro, ImagenTouch); }
            return resultado;
        }

        /// <summary>
        /// Sets the display position of a single classification through the chosen backend.
        /// </summary>
        public bool UpdateFiltro2Posicion(long Consecutivo, int IdClasificacion, int Posicion)
        {
            bool resultado = false;
            if (claseTemporal.NubeAmazon) { resultado = ClassArtCla2My.UpdateFiltro2Posicion(Consecutivo, IdClasificacion, Posicion); }
            else { resultado = ClassArtCla2.UpdateFiltro2Posicion(Consecutivo, IdClasificacion, Posicion); }
            return resultado;
        }

        /// <summary>
        /// Activo is handed through as an int; the meaning of its values is set by the backend.
        /// </summary>
        public bool UpdateFiltro2Activar(long Consecutivo, int IdClasificacion, int Activo)
        {
            bool resultado = false;
            if (claseTemporal.NubeAmazon) { resultado = ClassArtCla2My.UpdateFiltro2Activar(Consecutivo, IdClasificacion, Activo); }
            else { resultado = ClassArtCla2.UpdateFiltro2Activar(Consecutivo, IdClasificacion, Activo); }
            return resultado;
        }

        /// <summary>
        /// The delete, and what it reports, happen entirely in the chosen backend.
        /// </summary>
        public bool DeleteFiltro2(long Consecutivo, int IdFiltro)
        {
            bool resultado = false;
            if (claseTemporal.NubeAmazon) { resultado = ClassArtCla2My.DeleteFiltro2(Consecutivo, IdFiltro); }
            else { resultado = ClassArtCla2.DeleteFiltro2(Consecutivo, IdFiltro); }
            return resultado;
        }

        /// <summary>
        /// Looks up an id by class-1 id and description. The default 0 is always replaced by the
        /// backend's answer, so any not-found value comes from the backend.
        /// </summary>
        public int LeerIdFiltro(int IdCla1, string DescripcionCla2)
        {
            int resultado = 0;
            if (claseTemporal.NubeAmazon) { resultado = ClassArtCla2My.LeerIdFiltro(IdCla1, DescripcionCla2); }
            else { resultado = ClassArtCla2.LeerIdFiltro(IdCla1, DescripcionCla2); }
            return resultado;
        }

        /// <summary>
        /// Returns the backend's notion of the last inserted id, with no SQL built here.
        /// </summary>
        public int UltimoFiltroIngresado()
        {
            int resultado = 0;
            if (claseTemporal.NubeAmazon) { resultado = ClassArtCla2My.UltimoFiltroIngresado(); }
            else { resultado = ClassArtCla2.UltimoFiltroIngresado(); }
            return resultado;
        }

        //sigidcla2
        public string SiguienteIdCla2(string idcla2)
        {
            // Produces, for example, SET @x = (SELECT f(MAX(fil_id), 0) + 1 ...), where f is the
            // name CondicionIf returns. On an empty table MAX is NULL, so the fallback 0 gives 1,
            // provided f substitutes its second argument for NULL.
            string isnull = ClassC.CondicionIf();
            return "SET " + idcla2 + " = (SELECT " + isnull + "(MAX(fil_id), 0) + 1 AS fil_id FROM articulosclasificacion2);" + Environment.NewLine;
        }

        //sigconsecutivo
        public string SiguienteConsecutivo(string consecutivo)
        {
            // Same form as SiguienteIdCla2, but over fil_consecutivo: with a highest value of 41,
            // the variable is set to 42.
            string isnull = ClassC.CondicionIf();
            return "SET " + consecutivo + " = (SELECT " + isnull + "(MAX(fil_consecutivo), 0) + 1 AS fil_consecutivo FROM articulosclasificacion2);" + Environment.NewLine;
        }

        //sigpos
        public string SiguientePosicion(string posicion, int idcla1)
        {
            // The maximum is taken only among rows whose fil_idfiltros1 equals idcla1, so
            // positions are numbered separately within each class-1 group. For example, if group 3
            // holds positions 1 and 2, this sets position 3.
            string isnull = ClassC.CondicionIf();
            return "SET " + posicion + " = (SELECT " + isnull + "(MAX(fil_posicion), 0) + 1 AS fil_posicion FROM articulosclasificacion2 WHERE fil_idfiltros1 = " + idcla1.ToString() + ");" + Environment.NewLine;
        }

        /// <summary>
        /// Returns the next position as a value from the backend, in place of the SQL SET text that
        /// SiguientePosicion builds.
        /// </summary>
        public int SiguientePosicionOld(int IdCla1)
        {
            int resultado = 0;
            if (claseTemporal.NubeAmazon) { resultado = ClassArtCla2My.SiguientePosicion(IdCla1); }
            else { resultado = ClassArtCla2.SiguientePosicion(IdCla1); }
            return resultado;
        }

        /// <summary>
        /// Returns a long from the backend, not a script line.
        /// </summary>
        public long SiguienteConsecutivoOld()
        {
            long resultado = 0;
            if (claseTemporal.NubeAmazon) { resultado = ClassArtCla2My.SiguienteConsecutivo(); }
            else { resultado = ClassArtCla2.SiguienteConsecutivo(); }
            return resultado;
        }

        /// <summary>
        /// The backend builds the position SET text here, not CondicionIf as in SiguientePosicion.
        /// </summary>
        public string SiguientePosicionOldStr(string sigpos, int idcla1)
        {
            string resultado = string.Empty;
            if (claseTemporal.NubeAmazon) { resultado = ClassArtCla2My.SiguientePosicionStr(sigpos, idcla1); }
            else { resultado = ClassArtCla2.SiguientePosicionStr(sigpos, idcla1); }
            return resultado;
        }

        /// <summary>
        /// The backend builds the consecutive SET text, with the variable name given in
        /// consecutivo.
        /// </summary>
        public string SiguienteConsecutivoOldStr(string consecutivo)
        {
            string resultado = string.Empty;
            if (claseTemporal.NubeAmazon) { resultado = ClassArtCla2My.SiguienteConsecutivoStr(consecutivo); }
            else { resultado = ClassArtCla2.SiguienteConsecutivoStr(consecutivo); }
            return resultado;
        }

        /// <summary>
        /// Returns backend-built text for the variable named in ultimocla.
        /// </summary>
        public string UltimoCla2Ingresado(string ultimocla)
        {
            string resultado = string.Empty;
            if (claseTemporal.NubeAmazon) { resultado = ClassArtCla2My.UltimoCla2Ingresado(ultimocla); }
            else { resultado = ClassArtCla2.UltimoCla2Ingresado(ultimocla); }
            return resultado;
        }

        public string ListaIdsArticulosAll(int idcla2)
        {
            string resultado = string.Empty;
            // The table is expected to hold an art_id column, which the loop below reads.
            DataTable dt = LeerIdsArticulosAll(idcla2);
            // When DatatableWhithRows reports false, the result stays empty rather than "0".
            if (ClassAb.DatatableWhithRows(dt))
            {
                // Starting with "0" lets every id be appended as ",id" without a first-item check.
                // For example, art_id values 5 and 9 give "0,5,9".
                resultado = "0";
                foreach (DataRow dr in dt.Rows)
                {
                    resultado += "," + dr["art_id"].ToString();
                }
            }
            return resultado;
        }

        public DataTable LeerIdsArticulosAll(int idcla2)
        {
            // The empty table is a default that is always replaced by whichever backend is chosen.
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon) { resultado = ClassArtCla2My.LeerIdsArticulosAll(idcla2); }
            else { resultado = ClassArtCla2.LeerIdsArticulosAll(idcla2); }
            return resultado;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // Hands Consecutivo to the chosen backend as a string and returns its table unchanged.
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon) { resultado = ClassArtCla2My.LeerModoProtegido(Consecutivo); }
            else { resultado = ClassArtCla2.LeerModoProtegido(Consecutivo); }
            return resultado;
        }


        #endregion
    }
}
