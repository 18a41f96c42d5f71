/*
 * Routes every unit-of-measure operation to one of two back ends, chosen on each call by the
 * static flag claseTemporal.NubeAmazon. When the flag is true, the call goes to claseCatUmNubeMy;
 * otherwise it goes to claseCatUmNube, and the result is passed back unchanged. Both back ends are
 * created with each claseCatUm, so the flag can change between calls and each call follows its
 * current value. Writes take a consecutivo value, and SiguienteConsecutivo reads the next one from
 * whichever back end the flag picks.
 */
using System.Data;

namespace ZalviVan
{
    public class claseCatUm
    {
        /// <summary>
        /// claseCatUmNube sends its SQL through the Nube methods of claseConexion. claseCatUmNubeMy
        /// is the branch taken when NubeAmazon is set.
        /// </summary>
        private readonly claseCatUmNube ClassUm = new claseCatUmNube();
        private readonly claseCatUmNubeMy ClassUmMy = new claseCatUmNubeMy();

        public claseCatUm()
        {
        }

        #region ALTAS-BAJAS-CAMBIOS

        public bool InsertUnidad(long consecutivo, string Descripcion, string Impresion, string ClaveSat, string DescripcionSat, int Favorita, int Statuss)
        {
            // Starts false, but each branch assigns it, so the method returns the selected back
            // end's answer.
            bool Verificar = false;

            if (claseTemporal.NubeAmazon)
            {
                Verificar = ClassUmMy.InsertUnidad(consecutivo, Descripcion, Impresion, ClaveSat, DescripcionSat, Favorita, Statuss);
            }
            else
            {
                Verificar = ClassUm.InsertUnidad(consecutivo, Descripcion, Impresion, ClaveSat, DescripcionSat, Favorita, Statuss);
            }

            return Verificar;
        }

        public bool UpdateUnidad(long consecutivo, int IdUnidad, string Descripcion, string Impresion, string ClaveSat, string DescripcionSat)
        {
            bool Verificar = false;

            if (claseTemporal.NubeAmazon)
            {
                Verificar = ClassUmMy.UpdateUnidad(consecutivo, IdUnidad, Descripcion, Impresion, ClaveSat, DescripcionSat);
            }
            else
            {
                Verificar = ClassUm.UpdateUnidad(consecutivo, IdUnidad, Descripcion, Impresion, ClaveSat, DescripcionSat);
            }

            return Verificar;
        }

        public bool UpdateUnidadFavorita(long consecutivo, int IdUnidad, int Favorita)
        {
            bool Verificar = false;

            if (claseTemporal.NubeAmazon)
            {
                Verificar = ClassUmMy.UpdateUnidadFavorita(consecutivo, IdUnidad, Favorita);
            }
            else
            {
                Verificar = ClassUm.UpdateUnidadFavorita(consecutivo, IdUnidad, Favorita);
            }

            return Verificar;
        }

        /// <summary>
        /// In the claseCatUmNube branch, this marks the unit inactive (um_status 0) and stamps the
        /// consecutivo instead of removing the row.
        /// </summary>
        public bool DeleteUnidad(long consecutivo, int IdUnidad)
        {
            bool Verificar = false;

            if (claseTemporal.NubeAmazon)
            {
                Verificar = ClassUmMy.DeleteUnidad(consecutivo, IdUnidad);
            }
            else
            {
                Verificar = ClassUm.DeleteUnidad(consecutivo, IdUnidad);
            }

            return Verificar;
        }

        #endregion

        #region VALORES AGREGADOS

        /// <summary>
        /// In the claseCatUmNube branch, the result is the current maximum um_consecutivo plus one.
        /// </summary>
        public  long SiguienteConsecutivo()
        {
            long Valor = 0;

            if (claseTemporal.NubeAmazon)
            {
                Valor = ClassUmMy.SiguienteConsecutivo();
            }
            else
            {
                Valor = ClassUm.SiguienteConsecutivo();
            }

            return Valor;
        }

        public int LeerIdUnidadFavorita()
        {
            int Valor = 0;

            if (claseTemporal.NubeAmazon)
            {
                Valor = ClassUmMy.LeerIdUnidadFavorita();
            }
            else
            {
                Valor = ClassUm.LeerIdUnidadFavorita();
            }

            return Valor;
        }

        #endregion

        #region LECTURA-DATOS

        /// <summary>
        /// Consecutivo is passed on as text. The claseCatUmNube branch returns the rows whose
        /// um_consecutivo is greater than it.
        /// </summary>
        public  DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable Tabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Tabla = ClassUmMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                Tabla = ClassUm.LeerModoProtegido(Consecutivo);
            }

            return Tabla;
        }

        #endregion
    }
}
