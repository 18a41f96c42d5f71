/*
 * Builds INSERT and DELETE statements for zzarticulosvariantesconsin, without running them. Each
 * result ends with a semicolon and a newline, so several can be joined into one batch or procedure
 * body.
 */
using System;
using System.Windows.Forms;
using System.Windows;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosVariantesConSinLocal
    {

        /// <summary>
        /// Used only to render the image bytes as an unquoted hex literal or NULL.
        /// </summary>
        claseAssorted ClassA = new claseAssorted();

        public claseArticulosVariantesConSinLocal()
        {

        }

        /// <summary>
        /// The 24 column names, the {0}…{23} placeholders and the 24 Format arguments must stay in
        /// the same order. A change to one list needs the same change in the other two, or values
        /// land in the wrong columns.
        /// </summary>
        public string InsertVarianteStr(int idvariante, int IdArticuloPater, int IdArticuloInv, int idarticuloimpuestos, int IdCla, string Nombre, string Cantidad, string PrecioNeto, int Con, int Sin, int General, int Activa, string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold, int LetraBlanca, int MostrarNombre, byte[] Imagen, int ImgStretch, int PosicionCla, int Statuss)
        {
            string strInsert = "INSERT zzarticulosvariantesconsin ";
            strInsert += "(artvc_id, ";
            strInsert += "artvc_idarticulopater, ";
            strInsert += "artvc_idarticuloinv, ";
            strInsert += "artvc_idarticuloimpuestos, ";
            strInsert += "artvc_idcla, ";
            strInsert += "artvc_nombre, ";
            strInsert += "artvc_cantidad, ";
            strInsert += "artvc_precioneto, ";
            strInsert += "artvc_con, ";
            strInsert += "artvc_sin, ";
            strInsert += "artvc_general, ";
            strInsert += "artvc_activa, ";
            strInsert += "artvc_nombrecorto, ";
            strInsert += "artvc_a, ";
            strInsert += "artvc_r, ";
            strInsert += "artvc_g, ";
            strInsert += "artvc_b, ";
            strInsert += "artvc_bold, ";
            strInsert += "artvc_white, ";
            strInsert += "artvc_vernombre, ";
            strInsert += "artvc_imagen, ";
            strInsert += "artvc_imagenstretch, ";
            strInsert += "artvc_posicioncla, ";
            strInsert += "artvc_status) ";
            strInsert += "VALUES ";
            strInsert += "(";
            strInsert += "{0},";
            strInsert += "{1},";
            strInsert += "{2},";
            strInsert += "{3},";
            strInsert += "{4},";
            // Placeholders 5, 6, 7 and 12 are quoted, so Nombre, Cantidad, PrecioNeto and
            // NombreCorto are written as text literals even though they sit among integers. Every
            // other value is a bare integer, except the image literal in placeholder 20.
            strInsert += "'{5}',";
            strInsert += "'{6}',";
            strInsert += "'{7}',";
            strInsert += "{8},";
            strInsert += "{9},";
            strInsert += "{10},";
            strInsert += "{11},";
            strInsert += "'{12}',";
            strInsert += "{13},";
            strInsert += "{14},";
            strInsert += "{15},";
            strInsert += "{16},";
            strInsert += "{17},";
            strInsert += "{18},";
            strInsert += "{19},";
            strInsert += "{20},";
            strInsert += "{21},";
            strInsert += "{22},";
            strInsert += "{23}";
            strInsert += ");" + Environment.NewLine;

            // Bytes {0x0A, 0xFF} give 0x0aff, and a null or empty array gives NULL. Either fits
            // the unquoted placeholder 20.
            string cadimage = ClassA.ByteArrayToStringImage(Imagen);

            // Each text argument becomes '' when null and has every ' doubled, so a Nombre of
            // d'oro is written as 'd''oro'. The int arguments are formatted as plain digits.
            strInsert = string.Format(strInsert,
                idvariante,
                IdArticuloPater,
                IdArticuloInv,
                idarticuloimpuestos,
                IdCla,
                (Nombre ?? string.Empty).Replace("'", "''"),
                (Cantidad ?? string.Empty).Replace("'", "''"),
                (PrecioNeto ?? string.Empty).Replace("'", "''"),
                Con,
                Sin,
                General,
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
        /// Returns one DELETE by artvc_id only, ended with a semicolon and a newline like the
        /// insert.
        /// </summary>
        public string DeleteVarianteStr(int idvariante)
        {
            string strVariante = "DELETE FROM zzarticulosvariantesconsin ";
            strVariante += "WHERE artvc_id = {0};" + Environment.NewLine;
            strVariante = string.Format(strVariante, idvariante);
            return strVariante;
        }





    }
}
