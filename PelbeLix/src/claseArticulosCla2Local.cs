/*
 * Builds insert and delete statements for the local table zzarticulosclasificacion2 and returns
 * them as strings for the caller to run. It also reads single values from that table through
 * claseConexion.LeerStringLocal. Each built statement ends with a semicolon and a newline, so
 * several can be joined into one script. Text values are quoted, with single quotes doubled by
 * Comillas. Numbers are written bare. The image is turned into text by
 * claseAssorted.ByteArrayToStringImageLoc.
 */
using System;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosCla2Local
    {
        claseAssorted ClassA = new claseAssorted();
        claseConexion ClassC = new claseConexion();

        public claseArticulosCla2Local() {
        }

        #region INSERTS LOCALES STR
        /// <summary>
        /// The 28 placeholders run from {0} to {27} in parameter order. A new column has to appear
        /// in the column list, in the VALUES list and in the Format arguments, all at the same
        /// position. ComisionVenta, margenutilidad, porcientoespecial and the three factors are
        /// strings placed in quotes, so their text is stored as given; e.g. "1.5" becomes '1.5'.
        /// </summary>
        public string InsertCla2(long Consecutivo, int IdCla2,int IdFiltro1, string Nombre, string ComisionVenta, int ComisionTipo, string CaracterRecibo, string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold, int LetraBlanca, int MostrarNombre, byte[] Imagen, int ImgStretch, int Posicion, int ActivoEnVenta,int GrupoRestaurant, int idobjetoimpuesto, string margenutilidad, string porcientoespecial, string factor2, string factor3, string factor4, int idredondeo, int Statuss) {
            string Sql = "INSERT zzarticulosclasificacion2 ";
            Sql += "(fil_consecutivo, ";
            Sql += "fil_id, ";
            Sql += "fil_idfiltros1, ";
            Sql += "fil_nombre, ";
            Sql += "fil_comisionventa, ";
            Sql += "fil_comisiontipo, ";
            Sql += "fil_caracterrecibo, ";
            Sql += "fil_nombrecorto, ";
            Sql += "fil_a, ";
            Sql += "fil_r, ";
            Sql += "fil_g, ";
            Sql += "fil_b, ";
            Sql += "fil_bold, ";
            Sql += "fil_white, ";
            Sql += "fil_vernombre, ";
            Sql += "fil_imagen, ";
            Sql += "fil_imagenstretch, ";
            Sql += "fil_posicion, ";
            Sql += "fil_activoenventa, ";
            Sql += "fil_gruporestaurant, ";
            Sql += "fil_idobjetoimpuesto, ";
            Sql += "fil_margenutilidad, ";
            Sql += "fil_porcientoespecial, ";
            Sql += "fil_factor2, ";
            Sql += "fil_factor3, ";
            Sql += "fil_factor4, ";
            Sql += "fil_idredondeo, ";
            Sql += "fil_status) ";
            Sql += "VALUES ";
            Sql += "(";
            Sql += "{0},";  //Consecutivo
            Sql += "{1},";  //IdCla2
            Sql += "{2},";  //IdFiltro1
            Sql += "'{3}',";  //Nombre
            Sql += "'{4}',";  //ComisionVenta
            Sql += "{5},";  //ComisionTipo
            Sql += "'{6}',";  //CaracterRecibo
            Sql += "'{7}',";  //NombreCorto
            Sql += "{8},";  //ColorA
            Sql += "{9},";  //ColorR
            Sql += "{10},";  //ColorG
            Sql += "{11},";  //ColorB
            Sql += "{12},";  //LetraBold
            Sql += "{13},";  //LetraBlanca
            Sql += "{14},";  //MostrarNombre
            // Placeholder {15} has no quotes, so the text from ByteArrayToStringImageLoc goes into
            // the statement exactly as that method returns it.
            Sql += "{15},";  //Imagen
            Sql += "{16},";  //ImgStretch
            Sql += "{17},";  //Posicion
            Sql += "{18},";  //ActivoEnVenta
            Sql += "{19},";  //GrupoRestaurant
            Sql += "{20},";  //IdObjetoImpuesto
            Sql += "'{21}',";  //MargenUtilidad
            Sql += "'{22}',";  //PorcientoEspecial
            Sql += "'{23}',";  //Factor2
            Sql += "'{24}',";  //Factor3
            Sql += "'{25}',";  //Factor4
            Sql += "{26},";  //IdRedondeo
            Sql += "{27}";  //Status
            Sql += ");" + Environment.NewLine;
            string ImgBin = ClassA.ByteArrayToStringImageLoc(Imagen);
            Sql = String.Format(Sql, Consecutivo, IdCla2, IdFiltro1, Comillas(Nombre), Comillas(ComisionVenta), ComisionTipo, Comillas(CaracterRecibo), Comillas(NombreCorto), ColorA, ColorR, ColorG, ColorB, LetraBold, LetraBlanca, MostrarNombre, ImgBin, ImgStretch, Posicion, ActivoEnVenta, GrupoRestaurant, idobjetoimpuesto, Comillas(margenutilidad), Comillas(porcientoespecial), Comillas(factor2), Comillas(factor3), Comillas(factor4), idredondeo, Statuss);
            return Sql;
        }

        /// <summary>
        /// Doubles each single quote and maps null to an empty string, e.g. it's becomes it''s, so
        /// the value stays inside its '...' literal.
        /// </summary>
        private string Comillas(string Valor) {
            return (Valor ?? String.Empty).Replace("'", "''");
        }
        #endregion
        
        #region DELETES LOCALES STR
        /// <summary>
        /// Only text is returned; when the caller runs it, every row with fil_id equal to idcla2 is
        /// removed.
        /// </summary>
        public string DeleteCla2(int idcla2) {
            string Sql = "DELETE FROM zzarticulosclasificacion2 ";
            Sql += "WHERE fil_id = {0};" + Environment.NewLine;
            return String.Format(Sql, idcla2);
        }
        #endregion

        #region LEER LOCALES
        /// <summary>
        /// There is no filter or ordering, so which fil_nombre comes back when several rows exist
        /// depends on LeerStringLocal.
        /// </summary>
        public string LeerNombre() {
            string Sql = "SELECT ";
            Sql += "fil_nombre ";
            Sql += "FROM zzarticulosclasificacion2 ";
            return ClassC.LeerStringLocal(Sql, true);
        }

        /// <summary>
        /// Returns the highest local fil_consecutivo, e.g. 40 when rows 10, 25 and 40 exist. An
        /// empty table makes MAX return NULL, and the resulting string is up to LeerStringLocal.
        /// </summary>
        public string LeerUltimaImportacion() {
            string Sql = "SELECT ";
                  Sql += "MAX(fil_consecutivo) AS fil_consecutivo ";
                  Sql += "FROM zzarticulosclasificacion2 ";
            return ClassC.LeerStringLocal(Sql, true);
        }
        #endregion
    }
}
