/*
 * Supplies the direct-connection operations for the cloud table articulosvariantes: it builds a
 * next-position assignment statement, and it reads all variants of a parent through
 * claseConexion.LeerTablaNubeMy.
 */
using System;

using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Provide information and web method calls from and to the cloud
    /// WITH DIRECT CONNECTION CLOUD
    /// </summary>
    public class claseArticulosVariantesaNubeMy
    {
        public claseArticulosVariantesaNubeMy()
        {
        }

        private claseConexion ClassC = new claseConexion();

        /// <summary>
        /// File articulosvariantes/artv_posicioncla
        /// Loads the new position of the last variant from a specific article plater
        /// </summary>
        public string SiguientePosicionArtPaterStr(string nombrevar, int idarticulopater)
        {
            // Uses IFNULL where the web version uses ISNULL. No rows gives 0 + 1 = 1, and a
            // highest position of 5 gives 6. nombrevar is inserted as given.
            return "SET " + nombrevar +  " = (SELECT IFNULL(MAX(artv_posicioncla), 0) + 1 FROM articulosvariantes WHERE artv_idarticulopater = " + idarticulopater.ToString() + "); " +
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

            return ClassC.LeerTablaNubeMy(Consulta);
        }
    }
}
