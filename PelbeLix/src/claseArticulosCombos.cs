/*
 * Reads the three combo tables of a parent article, keyed by com_idartpadre, through one of two
 * helpers. claseTemporal.NubeAmazon picks the helper on every call: claseArticulosCombosNubeMy
 * when true, claseArticulosCombosNube when false. Both helpers are created with the instance and
 * reused.
 */
using System.Data;

namespace PelbeLix
{
    class claseArticulosCombos
    {
        claseArticulosCombosNube ClassArtComb = new claseArticulosCombosNube();
        claseArticulosCombosNubeMy ClassArtCombMy = new claseArticulosCombosNubeMy();

        public claseArticulosCombos()
        {

        }

        /// <summary>
        /// LeerCombo, LeerComboGrupo and LeerComboReseta differ only in which helper method they
        /// forward to. Each returns that helper's table unchanged.
        /// </summary>
        public DataTable LeerCombo(int idartpadre)
        {
            // The new DataTable is replaced in both branches, so the caller always gets the
            // helper's result.
            DataTable Tabla = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                Tabla = ClassArtCombMy.LeerCombo(idartpadre);
            }
            else
            {
                Tabla = ClassArtComb.LeerCombo(idartpadre);
            }
            return Tabla;
        }

        public DataTable LeerComboGrupo(int idartpadre)
        {
            DataTable Tabla = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                Tabla = ClassArtCombMy.LeerComboGrupo(idartpadre);
            }
            else
            {
                Tabla = ClassArtComb.LeerComboGrupo(idartpadre);
            }
            return Tabla;
        }

        public DataTable LeerComboReseta(int idartpadre)
        {
            DataTable Tabla = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                Tabla = ClassArtCombMy.LeerComboReseta(idartpadre);
            }
            else
            {
                Tabla = ClassArtComb.LeerComboReseta(idartpadre);
            }
            return Tabla;
        }
    }
}
