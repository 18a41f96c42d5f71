/*
 * Routes discount-scale operations to claseEscalasDescuentoaNubeMy when claseTemporal.NubeAmazon
 * is true, and to claseEscalasDescuentoaNube otherwise. Arguments pass straight through, and the
 * backend's result is returned unchanged. Unlike claseEscalasDescuentoFija, the writes here run
 * through the backend and return a bool rather than SQL text. The flag is read on every call,
 * which is why both backends are created up front.
 */
using System.Data;
using System.Data.Odbc;

namespace ZalviVan
{
    /// <summary>
    /// Clase de Escala de Descuento | Si se alojo en Amazon el sistema seleccionara direcamte a esta opcion
    /// </summary>
    public class claseEscalasDescuentoa
    {
        /// <summary>
        /// Backend used when claseTemporal.NubeAmazon is false.
        /// </summary>
        claseEscalasDescuentoaNube ClassEscDesc = new claseEscalasDescuentoaNube();
        /// <summary>
        /// Backend used when claseTemporal.NubeAmazon is true.
        /// </summary>
        claseEscalasDescuentoaNubeMy ClassEscDescMy = new claseEscalasDescuentoaNubeMy();

        public claseEscalasDescuentoa() { }

        /// <summary>
        /// Metodo para guardar escala de descuento en nube
        /// </summary>
        /// <param name="Nombre">Nombre de la escala de descuento</param>
        /// <param name="Descuento">Descuento de la escala de descuento</param>
        /// <param name="Autorizacion">Si requiere aut de admin o no</param>
        public bool InsertEscala(long consecutivo, string Nombre, string Descuento, int Autorizacion, int Statuss)
        {
            // The false default is always overwritten by the chosen backend's result.
            bool respuesta = false;

            if (claseTemporal.NubeAmazon)
            {
                respuesta = ClassEscDescMy.InsertEscala(consecutivo, Nombre, Descuento, Autorizacion, Statuss);
            }
            else
            {
                respuesta = ClassEscDesc.InsertEscala(consecutivo, Nombre, Descuento, Autorizacion, Statuss);
            }

            return respuesta;
        }

        /// <summary>
        /// Metodo para actualizar escala de descuento en nube
        /// </summary>
        /// <param name="consecutivo">Consecutivo... sig consecutivo sacado anteriormente</param>
        /// <param name="IdEscala">Id de la escala</param>
        /// <param name="Nombre">Nombre de la escala de descuento</param>
        /// <param name="Descuento">Descuento de la escala de descuento</param>
        /// <param name="Autorizacion">Si requiere aut de admin o no</param>
        public bool UpdateEscala(long consecutivo, int IdEscala, string Nombre, string Descuento, int Autorizacion)
        {
            // The consecutivo comes first here, then the scale id.
            bool respuesta = false;

            if (claseTemporal.NubeAmazon)
            {
                respuesta = ClassEscDescMy.UpdateEscala(consecutivo, IdEscala, Nombre, Descuento, Autorizacion);
            }
            else
            {
                respuesta = ClassEscDesc.UpdateEscala(consecutivo, IdEscala, Nombre, Descuento, Autorizacion);
            }

            return respuesta;
        }

        /// <summary>
        /// Metodo para actualizar ultimas escalas en nube
        /// </summary>
        /// <param name="consecutivo">Consecutivo... sig consecutivo sacado anteriormente</param>
        /// <param name="IdEscala">Id de la escala</param>
        public bool UpdateStatus(int IdEscala, long consecutivo)
        {
            // The argument order is (IdEscala, consecutivo), the reverse of UpdateEscala's leading
            // consecutivo. Calling it with two int values in the wrong order still compiles.
            bool respuesta = false;

            if (claseTemporal.NubeAmazon)
            {
                respuesta = ClassEscDescMy.UpdateStatus(IdEscala, consecutivo);
            }
            else
            {
                respuesta = ClassEscDesc.UpdateStatus(IdEscala, consecutivo);
            }

            return respuesta;
        }

        /// <summary>
        /// Metodo que regresa el sig consecutivo de escaladescuento
        /// </summary>
        public long SiguienteConsecutivo()
        {
            // The long from the chosen backend is returned as is; it is the consecutivo that
            // InsertEscala, UpdateEscala and UpdateStatus take.
            long respuesta = 0;

            if (claseTemporal.NubeAmazon)
            {
                respuesta = ClassEscDescMy.SiguienteConsecutivo();
            }
            else
            {
                respuesta = ClassEscDesc.SiguienteConsecutivo();
            }

            return respuesta;
        }

        /// <summary>
        /// Metodo que devuelve si existe o no existe una escala de descuento por escala de descuento
        /// </summary>
        /// <param name="NombreEscala">Nombre de escala de descuento</param>
        /// <returns>true = existe</returns>
        public bool ExisteEscala(string NombreEscala)
        {
            // The name is passed through unchanged; how it is matched depends on the backend.
            bool respuesta = false;

            if (claseTemporal.NubeAmazon)
            {
                respuesta = ClassEscDescMy.ExisteEscala(NombreEscala);
            }
            else
            {
                respuesta = ClassEscDesc.ExisteEscala(NombreEscala);
            }

            return respuesta;
        }

        /// <summary>
        /// Metodo para verificar si hay actualizaciones en el server o no
        /// </summary>
        /// <param name="Consecutivo">Consecutivo del verificador nube</param>
        public DataTable LeerModoProtegidoEscala(string Consecutivo)
        {
            // The empty table is always replaced by the backend's result; Consecutivo is passed on
            // as text unchanged.
            DataTable respuesta = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                respuesta = ClassEscDescMy.LeerModoProtegidoEscala(Consecutivo);
            }
            else
            {
                respuesta = ClassEscDesc.LeerModoProtegidoEscala(Consecutivo);
            }

            return respuesta;
        }
    }
}
