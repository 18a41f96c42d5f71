/*
 * Routes each delivery-route operation to one of two cloud stores and returns that store's result
 * unchanged. When claseTemporal.NubeAmazon is true the call goes to the MySQL-backed
 * claseRutasDeEntregaNubeMy, otherwise to the SQL Server-backed claseRutasDeEntregaNube. The flag
 * is read on every call rather than once at construction, so changing it affects the very next
 * call on any instance.
 */
using System.Data;

namespace ZalviVan
{
    public class claseRutasDeEntrega
    {
        /// <summary>
        /// Both back ends are created with each instance, even though any one call uses only one of
        /// them.
        /// </summary>
        private claseRutasDeEntregaNube ClassRutas = new claseRutasDeEntregaNube();
        private claseRutasDeEntregaNubeMy ClassRutasMy = new claseRutasDeEntregaNubeMy();

        public claseRutasDeEntrega()
        {

        }

        public bool InsertRuta(long consecutivo, string nombre, string observaciones, int colora, int colorr, int colorg, int colorb
            , int statuss)
        {
            var Bandera = false;
            if (claseTemporal.NubeAmazon)
            {
                Bandera = ClassRutasMy.InsertRuta(consecutivo, nombre, observaciones, colora, colorr, colorg, colorb, statuss);
            }
            else
            {
                Bandera = ClassRutas.InsertRuta(consecutivo, nombre, observaciones, colora, colorr, colorg, colorb, statuss);
            }

            return Bandera;
        }

        public bool UpdateRuta(int idruta, long consecutivo, string nombre, string observaciones, int colora, int colorr, int colorg, int colorb)
        {
            var Bandera = false;
            if (claseTemporal.NubeAmazon)
            {
                Bandera = ClassRutasMy.UpdateRuta(idruta, consecutivo, nombre, observaciones, colora, colorr, colorg, colorb);
            }
            else
            {
                Bandera = ClassRutas.UpdateRuta(idruta, consecutivo, nombre, observaciones, colora, colorr, colorg, colorb);
            }

            return Bandera;
        }

        /// <summary>
        /// Passes a new consecutivo along with the id. Both back ends mark the row with rut_status
        /// 0 and that consecutivo rather than removing it.
        /// </summary>
        public bool DeleteRuta(long consecutivo, int idruta)
        {
            var Bandera = false;
            if (claseTemporal.NubeAmazon)
            {
                Bandera = ClassRutasMy.DeleteRuta(consecutivo, idruta);
            }
            else
            {
                Bandera = ClassRutas.DeleteRuta(consecutivo, idruta);
            }

            return Bandera;
        }

        /// <summary>
        /// Returns the highest stored rut_consecutivo plus one from whichever store the flag
        /// selects; for example, a maximum of 41 gives 42.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            long Cantidad = 0;
            if (claseTemporal.NubeAmazon)
            {
                Cantidad = ClassRutasMy.SiguienteConsecutivo();
            }
            else
            {
                Cantidad = ClassRutas.SiguienteConsecutivo();
            }

            return Cantidad;
        }

        /// <summary>
        /// Returns the rows whose rut_consecutivo is greater than the given text parsed as a
        /// number. The empty table created first is always replaced by the back end's result.
        /// </summary>
        public DataTable LeerModoProtegido(string consecutivo)
        {
            var Tabla = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                Tabla = ClassRutasMy.LeerModoProtegido(consecutivo);
            }
            else
            {
                Tabla = ClassRutas.LeerModoProtegido(consecutivo);
            }

            return Tabla;
        }
    }
}
