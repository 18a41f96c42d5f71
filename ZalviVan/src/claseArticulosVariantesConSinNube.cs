/*
 * Supplies the web-connection versions of two operations on articulosvariantesconsin: it builds a
 * next-position assignment statement, and it reads all variants of a parent through
 * claseConexion.LeerTablaNube.
 */
using System;

using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Provide information  and web method calls from and to the cloud
    /// Especially from articulosvariantesconsin
    /// WITH WEB CLOUD
    /// </summary>
    public class claseArticulosVariantesConSinNube
    {
        public claseArticulosVariantesConSinNube()
        {
        }

        private claseConexion ClassC = new claseConexion();

        /// <summary>
        /// File articulosvariantesconsin/artvc_posicioncla
        /// Loads the new position of the last variant from a specific article plater
        /// </summary>
        public string SiguientePosicionArtPaterStr(string nombrevar, int idarticulopater)
        {
            // nombrevar is pasted in as given. ISNULL turns the MAX of no rows into 0, so a parent
            // with no variants gets 1, and one whose highest position is 3 gets 4. Rows with
            // status 0 still count.
            return "SET " + nombrevar + " = (SELECT ISNULL(MAX(artvc_posicioncla), 0) + 1 FROM articulosvariantesconsin WHERE artvc_idarticulopater = " + idarticulopater.ToString() + "); " + Environment.NewLine;
        }

        public DataTable LeerModoProtegido(int idarticulopater) 
        {
            string Consulta = "SELECT * ";
                   Consulta += "FROM articulosvariantesconsin ";
                   Consulta += "WHERE artvc_idarticulopater = " + idarticulopater.ToString();

            return ClassC.LeerTablaNube(Consulta);
        }
    }
}
