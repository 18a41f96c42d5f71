/*
 * Builds INSERT and DELETE statements for zzarticulosvariantes, without running them. It has the
 * shape of claseArticulosVariantesConSinLocal, minus the con, sin and general columns. Each
 * statement ends in a semicolon and a newline, so several can be appended into one batch or
 * procedure body.
 */
using System;
using System.Windows.Forms;
using System.Windows;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosVariantesaLocal
    {

        /// <summary>
        /// Used only to render the image bytes as an unquoted hex literal or NULL.
        /// </summary>
        claseAssorted ClassA = new claseAssorted();

        public claseArticulosVariantesaLocal()
        {

        }

        /// <summary>
        /// The 21 column names, the {0}…{20} placeholders and the 21 Format arguments must stay in
        /// the same order. A change to one list needs the same change in the other two.
        /// </summary>
        public string InsertVarianteStr(int idvariante, int IdArticuloPater, int IdArticuloInv, int idarticuloimpuestos, int IdCla, string Nombre, string Cantidad, string PrecioNeto, int Activa, string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold, int LetraBlanca, int MostrarNombre, byte[] Imagen, int ImgStretch, int PosicionCla, int Statuss)
        {
            string strInsert = "INSERT zzarticulosvariantes ";
            strInsert += "(artv_id, ";
            strInsert += "artv_idarticulopater, ";
            strInsert += "artv_idarticuloinv, ";
            strInsert += "artv_idarticuloimpuestos, ";
            strInsert += "artv_idcla, ";
            strInsert += "artv_nombre, ";
            strInsert += "artv_cantidad, ";
            strInsert += "artv_precioneto, ";
            strInsert += "artv_activa, ";
            strInsert += "artv_nombrecorto, ";
            strInsert += "artv_a, ";
            strInsert += "artv_r, ";
            strInsert += "artv_g, ";
            strInsert += "artv_b, ";
            strInsert += "artv_bold, ";
            strInsert += "artv_white, ";
            strInsert += "artv_vernombre, ";
            strInsert += "artv_imagen, ";
            strInsert += "artv_imagenstretch, ";
            strInsert += "artv_posicioncla, ";
            strInsert += "artv_status) ";
            strInsert += "VALUES ";
            strInsert += "(";
            strInsert += "{0},";
            strInsert += "{1},";
            strInsert += "{2},";
            strInsert += "{3},";
            strInsert += "{4},";
            // Placeholders 5, 6, 7 and 9 are quoted, so Nombre, Cantidad, PrecioNeto and
            // NombreCorto are written as text literals. The rest are bare integers, plus the image
            // literal in placeholder 17.
            strInsert += "'{5}',";
            strInsert += "'{6}',";
            strInsert += "'{7}',";
            strInsert += "{8},";
            strInsert += "'{9}',";
            strInsert += "{10},";
            strInsert += "{11},";
            strInsert += "{12},";
            strInsert += "{13},";
            strInsert += "{14},";
            strInsert += "{15},";
            strInsert += "{16},";
            strInsert += "{17},";
            strInsert += "{18},";
            strInsert += "{19},";
            strInsert += "{20}";
            strInsert += ");" + Environment.NewLine;

            // Bytes {0x0A, 0xFF} give 0x0aff, and a null or empty array gives NULL, so placeholder
            // 17 needs no quotes.
            string cadimage = ClassA.ByteArrayToStringImage(Imagen);

            // Text arguments become '' when null and have each ' doubled, so a Nombre of d'oro is
            // written as 'd''oro'.
            strInsert = string.Format(strInsert,
                idvariante,
                IdArticuloPater,
                IdArticuloInv,
                idarticuloimpuestos,
                IdCla,
                (Nombre ?? string.Empty).Replace("'", "''"),
                (Cantidad ?? string.Empty).Replace("'", "''"),
                (PrecioNeto ?? string.Empty).Replace("'", "''"),
                Activa,
                (NombreCorto ?? string.Empty).Replace("'", "''"),
                ColorA,
                ColorR,
                ColorG,
                ColorB,
                LetraBold,
                LetraBlanca,
                MostrarNombre,
                cadimage,
                ImgStretch,
                PosicionCla,
                Statuss);

            return strInsert;
        }

        /// <summary>
        /// Returns one DELETE by artv_id, ended with a semicolon and a newline like the insert.
        /// </summary>
        public string DeleteVarianteStr(int IdVariante)
        {
            string strVariante = "DELETE FROM zzarticulosvariantes ";
            strVariante += "WHERE artv_id = {0};" + Environment.NewLine;
            strVariante = string.Format(strVariante, IdVariante);
            return strVariante;
        }





    }
}
