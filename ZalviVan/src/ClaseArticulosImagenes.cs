/*
 * Builds SQL text for the articulosimagenes table and reads an article's image row from one of two
 * cloud back ends. The Insert, Update and Delete methods only format and return script strings;
 * they do not run them. Each script ends in a newline, so several can be joined into one batch.
 * Photo byte arrays become SQL value text through ClassAb.ByteArrayToStringImage and are spliced
 * into the script unquoted. LeerArticuloTabla checks the static claseTemporal.NubeAmazon flag:
 * when it is set, the call goes to the MySQL reader, otherwise to the other cloud reader.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZalviVan
{
    public class claseArticulosImagenes
    {
        /// <summary>
        /// Cloud reader that LeerArticuloTabla uses when claseTemporal.NubeAmazon is false.
        /// </summary>
        claseArticulosImagenesNube ClassArtImg = new claseArticulosImagenesNube();
        /// <summary>
        /// MySQL cloud reader that LeerArticuloTabla uses when claseTemporal.NubeAmazon is true.
        /// </summary>
        claseArticulosImagenesNubeMy ClassArtImgMy = new claseArticulosImagenesNubeMy();
        /// <summary>
        /// Supplies the byte-array-to-script-text conversion for every photo value.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region constructor
        public claseArticulosImagenes()
        {
        }
        #endregion
        #region Consultas

        /// <summary>
        /// Returns an INSERT script for one row with all four photos. idarticulo is placed without
        /// quotes, so it must already be numeric text: for example "15" gives VALUES (15,...).
        /// </summary>
        public string InsertArticuloStr(string idarticulo, Byte[] Foto1, Byte[] Foto2, Byte[] Foto3, Byte[] Foto4)
        {
            string Script;
            string sql;
            sql = "INSERT articulosimagenes " +
                "(art_id, " +
                "art_foto1, " +
                "art_foto2, " +
                "art_foto3, " +
                "art_foto4) " +
                "VALUES " +
                "(" +
                "{0}," +
                "{1}," +
                "{2}," +
                "{3}," +
                "{4}" +
                ");" + Environment.NewLine;
            string srtfoto1;
            string srtfoto2;
            string srtfoto3;
            string srtfoto4;
            // Each converted value goes into the VALUES list verbatim, so the helper's output has
            // to be a complete SQL literal by itself.
            srtfoto1 = ClassAb.ByteArrayToStringImage(Foto1);
            srtfoto2 = ClassAb.ByteArrayToStringImage(Foto2);
            srtfoto3 = ClassAb.ByteArrayToStringImage(Foto3);
            srtfoto4 = ClassAb.ByteArrayToStringImage(Foto4);
            Script = string.Format(sql,
                idarticulo,
                srtfoto1,
                srtfoto2,
                srtfoto3,
                srtfoto4);
            return Script;
        }

        /// <summary>
        /// Returns an INSERT script that creates an article's image row with the literal NULL in
        /// all four photo columns.
        /// </summary>
        public string InsertArticuloDefaultStr(string idarticulo)
        {
            string Script;
            string sql;
            sql = "INSERT articulosimagenes " +
                "(art_id, " +
                "art_foto1, " +
                "art_foto2, " +
                "art_foto3, " +
                "art_foto4) " +
                "VALUES " +
                "(" +
                "{0}," +
                "{1}," +
                "{2}," +
                "{3}," +
                "{4}" +
                ");" + Environment.NewLine;
            string srtfoto1 = "NULL";
            string srtfoto2 = "NULL";
            string srtfoto3 = "NULL";
            string srtfoto4 = "NULL";
            Script = string.Format(sql,
                idarticulo,
                srtfoto1,
                srtfoto2,
                srtfoto3,
                srtfoto4);
            return Script;
        }

        /// <summary>
        /// Produces the same script as InsertArticuloDefaultStr: the article's row with four NULL
        /// photos.
        /// </summary>
        public string InsertArticuloDefaultNull(string idarticulo)
        {
            string Script;
            string sql;
            sql = "INSERT articulosimagenes " +
                "(art_id, " +
                "art_foto1, " +
                "art_foto2, " +
                "art_foto3, " +
                "art_foto4) " +
                "VALUES " +
                "(" +
                "{0}," +
                "{1}," +
                "{2}," +
                "{3}," +
                "{4}" +
                ");" + Environment.NewLine;
            string srtfoto1 = "NULL";
            string srtfoto2 = "NULL";
            string srtfoto3 = "NULL";
            string srtfoto4 = "NULL";
            Script = string.Format(sql,
                idarticulo,
                srtfoto1,
                srtfoto2,
                srtfoto3,
                srtfoto4);
            return Script;
        }

        /// <summary>
        /// Returns an UPDATE script that replaces one photo, where Posicion 1 to 4 picks the
        /// column. For example, Posicion 3 gives "UPDATE articulosimagenes SET art_foto3 = {0}
        /// WHERE art_id = {1};" before formatting.
        /// </summary>
        public string UpdateArticuloFotoStr(string IdArticulo, byte[] Foto, int Posicion)
        {
            string Script;
            string sql;
            sql = "UPDATE articulosimagenes SET ";
            switch (Posicion)
            {
                case 1:
                    sql += "art_foto1 = {0} ";
                    break;
                case 2:
                    sql += "art_foto2 = {0} ";
                    break;
                case 3:
                    sql += "art_foto3 = {0} ";
                    break;
                case 4:
                    sql += "art_foto4 = {0} ";
                    break;
            }
            sql += "WHERE art_id = {1};" + Environment.NewLine;
            string srtfoto;
            srtfoto = ClassAb.ByteArrayToStringImage(Foto);
            // Format index 0 is the photo text and index 1 is the id, matching the order in which
            // the placeholders were appended.
            Script = string.Format(sql,
                srtfoto,
                IdArticulo);
            return Script;
        }

        public string DeleteArticuloStr(int idarticulo)
        {
            string Script;
            string sql;
            sql = "DELETE FROM articulosimagenes " +
                "WHERE art_id = {0};" + Environment.NewLine;
            Script = string.Format(sql,
                idarticulo);
            return Script;
        }

        /// <summary>
        /// Returns the article's image rows from whichever cloud back end the flag selects; in both
        /// branches the reader's result replaces the empty DataTable created first.
        /// </summary>
        public DataTable LeerArticuloTabla(int idarticulo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtImgMy.LeerArticuloTabla(idarticulo);
            }
            else
            {
                dt = ClassArtImg.LeerArticuloTabla(idarticulo);
            }
            
            return dt;
        }
        #endregion
    }
}
