/*
 * Holds one article's four photos, both as bytes and as Image objects, loaded from the local
 * zzarticulosimagenes table, and builds insert and delete scripts for that table. The int
 * constructor reads the row through LeerArticuloTabla and ClassCon.LeerTablaLocal, then fills
 * every property from the first row using ClassAb helpers. The script methods only return SQL text
 * ending in a newline; they do not execute it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace ZalviVan
{
    public class claseArticulosImagenesLocal
    {
        /// <summary>
        /// Stays 0, and the photo properties stay null, when the int constructor finds no row.
        /// </summary>
        public int IdArticulo { get; set; }
        public Image Foto1 { get; set; }
        public Image Foto2 { get; set; }
        public Image Foto3 { get; set; }
        public Image Foto4 { get; set; }
        public Byte[] Foto1Byte { get; set; }
        public Byte[] Foto2Byte { get; set; }
        public Byte[] Foto3Byte { get; set; }
        public Byte[] Foto4Byte { get; set; }
         claseConexion ClassCon = new claseConexion();
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Constructores
        public claseArticulosImagenesLocal()
        {

        }

        /// <summary>
        /// Loads the article's image row. Only dt.Rows[0] is read, so any further matching rows are
        /// ignored, and if ClassAb.DatatableWhithRows rejects the table no property is set.
        /// </summary>
        public claseArticulosImagenesLocal(int idarticulo)
        {
            DataTable dt = LeerArticuloTabla(idarticulo);
            if (ClassAb.DatatableWhithRows(dt))
            {
                IdArticulo = Convert.ToInt32(dt.Rows[0]["art_id"]);
                // Each byte array is kept and also converted to an Image, so callers can use
                // either form without converting again.
                Foto1Byte = ClassAb.ColumnToByteArray(dt.Rows[0], "art_foto1");
                Foto1 = ClassAb.ByteArrayToImage(Foto1Byte);
                Foto2Byte = ClassAb.ColumnToByteArray(dt.Rows[0], "art_foto2");
                Foto2 = ClassAb.ByteArrayToImage(Foto2Byte);
                Foto3Byte = ClassAb.ColumnToByteArray(dt.Rows[0], "art_foto3");
                Foto3 = ClassAb.ByteArrayToImage(Foto3Byte);
                Foto4Byte = ClassAb.ColumnToByteArray(dt.Rows[0], "art_foto4");
                Foto4 = ClassAb.ByteArrayToImage(Foto4Byte);
            }
        }
        #endregion

        #region Script String
        /// <summary>
        /// Same INSERT shape as the cloud script, but against zzarticulosimagenes and with an int
        /// id: id 15 gives VALUES (15, ...). Photo text from ByteArrayToStringImage is inserted
        /// unquoted.
        /// </summary>
        public string InsertArticuloStr(int idarticulo, Byte[] foto1, Byte[] foto2, Byte[] foto3, Byte[] foto4)
        {
            string Script;
            string sql;
            sql = "INSERT zzarticulosimagenes " +
                "(art_id, " +
                "art_foto1, " +
                "art_foto2, " +
                "art_foto3, " +
                "art_foto4) " +
                "VALUES " +
                "(" +
                "{0}, " +
                "{1}, " +
                "{2}, " +
                "{3}, " +
                "{4} " +
                ");" + Environment.NewLine;
            string srtfoto1;
            string srtfoto2;
            string srtfoto3;
            string srtfoto4;
            srtfoto1 = ClassAb.ByteArrayToStringImage(foto1);
            srtfoto2 = ClassAb.ByteArrayToStringImage(foto2);
            srtfoto3 = ClassAb.ByteArrayToStringImage(foto3);
            srtfoto4 = ClassAb.ByteArrayToStringImage(foto4);
            Script = string.Format(sql,
                idarticulo, 
                srtfoto1,
                srtfoto2,
                srtfoto3,
                srtfoto4);
            return Script;
        }

        /// <summary>
        /// Returns a DELETE script that removes every zzarticulosimagenes row with this id.
        /// </summary>
        public string DeleteArticuloArtStr(int idarticulo)
        {
            string Script;
            string sql;
            sql = "DELETE FROM zzarticulosimagenes " +
                "WHERE art_id = {0};" + Environment.NewLine;
            Script = string.Format(sql,
                idarticulo);
            return Script;
        }
        #endregion

        #region Database Methods
        /// <summary>
        /// The int id is appended as its decimal text, and the query goes to the local connection
        /// rather than a cloud one.
        /// </summary>
        public DataTable LeerArticuloTabla(int idarticulo)
        {
            string sql;
            sql = "SELECT * ";
            sql += "FROM zzarticulosimagenes ";
            sql += "WHERE art_id = " + idarticulo.ToString();
            return ClassCon.LeerTablaLocal(sql);
        }
        #endregion
    }
}
