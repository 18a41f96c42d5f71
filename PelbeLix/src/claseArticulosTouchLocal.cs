/*
 * Builds SQL text that inserts or deletes one row of zzarticulostouch, without running it. Each
 * method returns a single statement ending in a semicolon and a newline, so callers can append
 * several into one batch or procedure body, such as the body given to claseAssorted.LlamarSp.
 */
using System;
using System.Windows.Forms;
using System.Windows;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosTouchLocal
    {

        /// <summary>
        /// Used only to turn the image bytes into an unquoted hex literal or NULL.
        /// </summary>
        claseAssorted ClassA = new claseAssorted();

        public claseArticulosTouchLocal()
        {

        }

        /// <summary>
        /// The 18 column names, the {0}…{17} placeholders and the 18 Format arguments must stay in
        /// one order. Adding or moving a column means changing all three lists the same way.
        /// </summary>
        public string InsertArticuloStr(int idarticulo, int idcla1, int idcla2, int idcla3, int favorito, string nombrecorto,
            int colora, int colorr, int colorg, int colorb, int letrabold, int letrablanca, int mostrarnombre, Byte[] imgbyte,
            int imgstretch, int posicion, int posicioncla2, int statuss)
        {
            string strInsert = "INSERT zzarticulostouch ";
            strInsert += "(artt_id, ";
            strInsert += "artt_idcla1, ";
            strInsert += "artt_idcla2, ";
            strInsert += "artt_idcla3, ";
            strInsert += "artt_favorito, ";
            strInsert += "artt_nombrecorto, ";
            strInsert += "artt_a, ";
            strInsert += "artt_r, ";
            strInsert += "artt_g, ";
            strInsert += "artt_b, ";
            strInsert += "artt_bold, ";
            strInsert += "artt_white, ";
            strInsert += "artt_vernombre, ";
            strInsert += "artt_imagen, ";
            strInsert += "artt_imagenstretch, ";
            strInsert += "artt_posicion, ";
            strInsert += "artt_posicioncla2, ";
            strInsert += "artt_status) ";
            strInsert += "VALUES ";
            strInsert += "(";
            strInsert += "{0}, ";
            strInsert += "{1}, ";
            strInsert += "{2}, ";
            strInsert += "{3}, ";
            strInsert += "{4}, ";
            // Only the short name is text. It is wrapped in quotes here and its single quotes are
            // doubled below, so d'oro is written as 'd''oro'. A null name is written as ''.
            strInsert += "'{5}', ";
            strInsert += "{6}, ";
            strInsert += "{7}, ";
            strInsert += "{8}, ";
            strInsert += "{9}, ";
            strInsert += "{10}, ";
            strInsert += "{11}, ";
            strInsert += "{12}, ";
            strInsert += "{13}, ";
            strInsert += "{14}, ";
            strInsert += "{15}, ";
            strInsert += "{16}, ";
            strInsert += "{17} ";
            strInsert += ");" + Environment.NewLine;

            // Bytes {0x0A, 0xFF} give 0x0aff, and a null or empty array gives NULL. This is why
            // placeholder 13 has no quotes around it.
            string cadimage = ClassA.ByteArrayToStringImageLoc(imgbyte);

            strInsert = string.Format(strInsert,
                idarticulo,
                idcla1,
                idcla2,
                idcla3,
                favorito,
                (nombrecorto ?? string.Empty).Replace("'", "''"),
                colora,
                colorr,
                colorg,
                colorb,
                letrabold,
                letrablanca,
                mostrarnombre,
                cadimage,
                imgstretch,
                posicion,
                posicioncla2,
                statuss);

            return strInsert;
        }

        /// <summary>
        /// Returns one DELETE by artt_id, ended the same way as the insert. The id is an int, so it
        /// is written without quotes.
        /// </summary>
        public string DeleteArticuloArtStr(int idarticulo)
        {
            string strArticulo = "DELETE FROM zzarticulostouch ";
            strArticulo += "WHERE artt_id = {0};" + Environment.NewLine;
            strArticulo = string.Format(strArticulo, idarticulo);
            return strArticulo;
        }
  




    }
}
