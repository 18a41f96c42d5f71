/*
 * Sends classification updates and reads to one of two cloud back ends. When
 * claseTemporal.NubeAmazon is true, the MySQL class is used; otherwise the SQL Server class is
 * used. The flag is read on every call, so a change takes effect on the next call. Each method
 * returns the chosen back end's result unchanged.
 */
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseArticulosClasificaciones
    {
        claseArticulosClasificacionesNube ClassArtClasi = new claseArticulosClasificacionesNube();
        claseArticulosClasificacionesNubeMy ClassArtClasiMy = new claseArticulosClasificacionesNubeMy();

        public claseArticulosClasificaciones()
        {

        }

        public bool UpdateClasificacion(long Consecutivo, int IdFiltro, string Nombre, int Visibilidad)
        {
            bool actualizado = false;
            if (claseTemporal.NubeAmazon)
            {
                actualizado = ClassArtClasiMy.UpdateClasificacion(Consecutivo, IdFiltro, Nombre, Visibilidad);
            }
            else
            {
                actualizado = ClassArtClasi.UpdateClasificacion(Consecutivo, IdFiltro, Nombre, Visibilidad);
            }
            return actualizado;
        }

        public long SiguienteConsecutivo()
        {
            long siguiente = 0;
            if (claseTemporal.NubeAmazon)
            {
                siguiente = ClassArtClasiMy.SiguienteConsecutivo();
            }
            else
            {
                siguiente = ClassArtClasi.SiguienteConsecutivo();
            }
            return siguiente;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // This empty table is replaced in both branches, so the caller gets the back end's
            // table rather than this one.
            DataTable modoprotegido = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                modoprotegido = ClassArtClasiMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                modoprotegido = ClassArtClasi.LeerModoProtegido(Consecutivo);
            }
            return modoprotegido;
        }


    }
}
