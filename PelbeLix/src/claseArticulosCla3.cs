/*
 * Handles articulosclasificacion3 rows in two ways. It builds insert and delete statements as text
 * for the caller to run. It also reads rows from the cloud through claseArticulosCla3NubeMy or
 * claseArticulosCla3Nube, chosen by claseTemporal.NubeAmazon on each call. The built statements
 * end in a semicolon and a newline so they can be joined into one script. Numeric ids that arrive
 * as strings are parsed to long before formatting.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;



namespace PelbeLix
{
    class claseArticulosCla3
    {
        claseArticulosCla3Nube ClassArtCla3 = new claseArticulosCla3Nube();
        claseArticulosCla3NubeMy ClassArtCla3My = new claseArticulosCla3NubeMy();
        claseAssorted ClassA = new claseAssorted();
        public claseArticulosCla3() {
        }

        #region INSERTS LOCALES STR
        /// <summary>
        /// The placeholders {0} to {16} follow the column list. nombre and nombrecorto are quoted,
        /// with single quotes doubled and null written as empty. Colours, flags and ids are written
        /// bare.
        /// </summary>
        public string InsertCla3Str(string consecutivo, string idcla3, string nombre, string nombrecorto, int colora, int colorr, int colorg, int colorb,int letrabold, int letrablanca, int mostrarnombre, byte[] imgbyte, int imgstretch, string posicion, int idcla2, int activoenventa, int statuss) {
            string Sql = "INSERT articulosclasificacion3 ";
                     Sql += "(c3_consecutivo, ";
                     Sql += "c3_id, ";
                     Sql += "c3_nombre, ";
                     Sql += "c3_nombrecorto, ";
                     Sql += "c3_a, ";
                     Sql += "c3_r, ";
                     Sql += "c3_g, ";
                     Sql += "c3_b, ";
                     Sql += "c3_bold, ";
                     Sql += "c3_white, ";
                     Sql += "c3_vernombre, ";
                     Sql += "c3_imagen, ";
                     Sql += "c3_imagenstretch, ";
                     Sql += "c3_posicion, ";
                     Sql += "c3_idcla2, ";
                     Sql += "c3_activoenventa, ";
                     Sql += "c3_status) ";
                     Sql += "VALUES ";
                     Sql += "(";
                     Sql += "{0}, ";
                     Sql += "{1}, ";
                     Sql += "'{2}', ";
                     Sql += "'{3}', ";
                     Sql += "{4}, ";
                     Sql += "{5}, ";
                     Sql += "{6}, ";
                     Sql += "{7}, ";
                     Sql += "{8}, ";
                     Sql += "{9}, ";
                     Sql += "{10}, ";
                     Sql += "{11}, ";
                     Sql += "{12}, ";
                     Sql += "{13}, ";
                     Sql += "{14}, ";
                     Sql += "{15}, ";
                     Sql += "{16} ";
                     Sql += ");" + Environment.NewLine;
            // The image text goes unquoted into {11}, exactly as ByteArrayToStringImageLoc returns
            // it.
            string ImgTxt = ClassA.ByteArrayToStringImageLoc(imgbyte);
            long ConsecutivoNum, IdCla3Num, PosicionNum;
            // Each TryParse ignores its result, so an unreadable consecutivo, idcla3 or posicion
            // becomes 0 in the statement; for example posicion "x" is written as 0 and idcla3 "17"
            // as 17.
            long.TryParse(consecutivo, out ConsecutivoNum);
            long.TryParse(idcla3, out IdCla3Num);
            long.TryParse(posicion, out PosicionNum);
            Sql = String.Format(Sql, ConsecutivoNum, IdCla3Num, (nombre ?? String.Empty).Replace("'", "''"), (nombrecorto ?? String.Empty).Replace("'", "''"), colora, colorr, colorg, colorb, letrabold, letrablanca, mostrarnombre, ImgTxt, imgstretch, PosicionNum, idcla2, activoenventa, statuss);
            return Sql;
        }
        #endregion

        #region DELETES LOCALES STR
        /// <summary>
        /// idcla3 is parsed the same way: a non-numeric value becomes 0, and the statement then
        /// targets c3_id = 0.
        /// </summary>
        public string DeleteCla3Str(string idcla3) {
            long IdCla3Num;
            long.TryParse(idcla3, out IdCla3Num);
            string Sql = "DELETE FROM articulosclasificacion3 ";
            Sql += "WHERE c3_id = {0};" + Environment.NewLine;
            return String.Format(Sql, IdCla3Num);
        }
        #endregion

        #region RESTORE LOCAL ARTICULOS CLASIF 3
        /// <summary>
        /// LEE LOS FILTROS 3 MODO PROTEGIDO
        /// </summary>
        /// <returns></returns>
        public DataTable LeerModoProtegido(string consecutivo) {
            // Only this read goes to the cloud; the consecutivo string is handed unparsed to the
            // reader selected by the flag at this moment.
            DataTable Tabla = new DataTable();
            if (claseTemporal.NubeAmazon) {
                Tabla = ClassArtCla3My.LeerModoProtegido(consecutivo);
            }
            else {
                Tabla = ClassArtCla3.LeerModoProtegido(consecutivo);
            }
            return Tabla;
        }
        #endregion        
    }
}
