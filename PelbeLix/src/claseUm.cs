using System.Data;

namespace PelbeLix
{
    /// <summary>
    /// clase para leer las unidades de medida de la nube
    /// </summary>
    class claseUm
    {
        claseUmNube ClassUm = new claseUmNube();
        claseUmNubeMy ClassUmMy = new claseUmNubeMy();

        public claseUm()
        {
        }

        /// <summary>
        /// Picks the cloud reader by claseTemporal.NubeAmazon. Both readers use the same filter, so
        /// callers pass the same Consecutivo whichever cloud is set.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable Datos = new DataTable();

            //Validamos que nube estamos usando ***************************************************
            if (claseTemporal.NubeAmazon)
            {
                // When NubeAmazon is set, the MySQL reader is used.
                Datos = ClassUmMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                Datos = ClassUm.LeerModoProtegido(Consecutivo);
            }
            return Datos;
        }
    }
}
