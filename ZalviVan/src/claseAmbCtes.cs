/*
 * Routes each client-settings call to one of two cloud classes, reading the static flag
 * claseTemporal.NubeAmazon on every call. When the flag is true the call goes to
 * claseAmbCtesNubeMy, which sends MySqlCommand objects; otherwise it goes to claseAmbCtesNube,
 * which sends SqlCommand objects. Both objects are created with the router, so changing the flag
 * takes effect on the next call.
 */
using System.Data;

namespace ZalviVan
{
    public class claseAmbCtes
    {
        #region DECLARACIÓN DE OBJETOS
        private claseAmbCtesNube ClassAmbienteCtes = new claseAmbCtesNube();
        private claseAmbCtesNubeMy ClassAmbienteCtesMy = new claseAmbCtesNubeMy();
        #endregion

        #region CONSTRUCTOR
        public claseAmbCtes()
        {
        }
        #endregion

        #region FUNCIONES PÚBLICAS
        /// <summary>
        /// Función que actualiza el ambiente
        /// </summary>
        public bool UpdateAmbiente(long Consecutivo, int IdSucursal, string Estado,
            string Municipio, string Localidad, string Pais, int buscarentiemporeal, int numeroclientemanual)
        {
            // One branch always overwrites this initial false with its own result.
            bool res = false;
            if (claseTemporal.NubeAmazon)
            {
                res = ClassAmbienteCtesMy.UpdateAmbiente(Consecutivo, IdSucursal, Estado,
                Municipio, Localidad, Pais, buscarentiemporeal, numeroclientemanual);
            }
            else
            {
                res = ClassAmbienteCtes.UpdateAmbiente(Consecutivo, IdSucursal, Estado,
                Municipio, Localidad, Pais, buscarentiemporeal, numeroclientemanual);
            }

            return res;
        }

        // Retorna el siguiente consecutivo para ambiente de clientes
        public long SiguienteConsecutivo()
        {
            long res = 0;
            if (claseTemporal.NubeAmazon)
            {
                res = ClassAmbienteCtesMy.SiguienteConsecutivo();
            }
            else
            {
                res = ClassAmbienteCtes.SiguienteConsecutivo();
            }

            return res;
        }
        // Retorna el siguiente consecutivo para ambiente de clientes
        public string SiguienteConsecutivo(string nombrevar)
        {
            // This overload returns SQL text, not a number, and the text differs by branch. The
            // SqlCommand class declares the variable while the MySQL one only sets it, so the text
            // must go into a script for the server the flag selects.
            string res = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                res = ClassAmbienteCtesMy.SiguienteConsecutivo(nombrevar);
            }
            else
            {
                res = ClassAmbienteCtes.SiguienteConsecutivo(nombrevar);
            }

            return res;
        }

        // Lee los Ambientes de clientes (protegido)
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // Overwritten by whichever branch runs, so this empty table itself is never returned.
            DataTable res = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                res = ClassAmbienteCtesMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                res = ClassAmbienteCtes.LeerModoProtegido(Consecutivo);
            }

            return res;
        }
        #endregion
    }
}
