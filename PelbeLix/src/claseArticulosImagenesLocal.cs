/*
 * Builds SQL text to insert or delete an article's row in zzarticulosimagenes. Each statement ends
 * in a semicolon and line break so a caller can batch it.
 */
using System;


namespace PelbeLix
{
    class claseArticulosImagenesLocal
    {
        claseAssorted ClassAssorted = new claseAssorted();
        
        public claseArticulosImagenesLocal()
        {

        }

        /*ARTICULOS IMAGENES*/
        public string InsertArticuloStr(int IdArticulo, byte[] Foto1, byte[] Foto2, byte[] Foto3, byte[] Foto4)
        {
            string Comando = "INSERT zzarticulosimagenes ";
            Comando += "(art_id, ";
            Comando += "art_foto1, ";
            Comando += "art_foto2, ";
            Comando += "art_foto3, ";
            Comando += "art_foto4) ";
            Comando += "VALUES ";
            Comando += "(";
            Comando += "{0}, ";
            Comando += "{1}, ";
            Comando += "{2}, ";
            Comando += "{3}, ";
            Comando += "{4} ";
            Comando += ");" + Environment.NewLine;
            // Each photo passes through ClassAssorted.ByteArrayToStringImageLoc and is placed
            // unquoted into the VALUES list. Whatever text that helper returns therefore becomes
            // the SQL expression for its column, exactly as written.
            string Fot1 = ClassAssorted.ByteArrayToStringImageLoc(Foto1);
            string Fot2 = ClassAssorted.ByteArrayToStringImageLoc(Foto2);
            string Fot3 = ClassAssorted.ByteArrayToStringImageLoc(Foto3);
            string Fot4 = ClassAssorted.ByteArrayToStringImageLoc(Foto4);
            Comando = string.Format(Comando, IdArticulo, Fot1, Fot2, Fot3, Fot4);
            return Comando;
        }

        /// <summary>
        /// Removes the row whose art_id matches; the int id goes in as a bare number.
        /// </summary>
        public string DeleteArticuloArtStr(int idarticulo)
        {
            string Comando = "DELETE FROM zzarticulosimagenes ";
            Comando += "WHERE art_id = {0};" + Environment.NewLine;
            Comando = string.Format(Comando, idarticulo);
            return Comando;
        }
    }
}
