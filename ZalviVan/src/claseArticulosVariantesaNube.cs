/*
 * Supplies the web-connection operations for the cloud table articulosvariantes: it builds a
 * next-position assignment statement, and it reads all variants of a parent through
 * claseConexion.LeerTablaNube.
 */
using System;

using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Provide information and web method calls from and to the cloud
    /// Older method without direct approach to the cloud
    /// WITH WEB CLOUD
    /// </summary>
    public class claseArticulosVariantesaNube
    {
        public claseArticulosVariantesaNube()
        {
        }

        private claseConexion ClassC = new claseConexion();

        /// <summary>
        /// File articulosvariantes/artv_posicioncla
        /// Loads the new position of the last variant from a specific article plater
        /// </summary>
        public string SiguientePosicionArtPaterStr(string nombrevar, int idarticulopater)
        {
            // ISNULL maps the MAX of no rows to 0, so a parent without variants gets position 1,
            // and one whose highest position is 5 gets 6. nombrevar is inserted as given, so it
            // must name a variable in the batch that runs the statement.
            return "SET " + nombrevar +  " = (SELECT ISNULL(MAX(artv_posicioncla), 0) + 1 FROM articulosvariantes WHERE artv_idarticulopater = " + idarticulopater.ToString() + "); " +
                             Environment.NewLine;
        }

        /// <summary>
        /// Returns rows of every status for the parent.
        /// </summary>
        public DataTable LeerModoProtegido(int idarticulopater) 
        {
            string Consulta = "SELECT * ";
                   Consulta += "FROM articulosvariantes ";
                   Consulta += "WHERE artv_idarticulopater = " + idarticulopater.ToString();

            return ClassC.LeerTablaNube(Consulta);
        }
    }
}
