/*
 * Routes the user-label settings calls to the MySQL cloud class when claseTemporal.NubeAmazon is
 * true, and to the SQL Server class otherwise. Each method passes its arguments through unchanged
 * and returns the chosen class's result. The flag is read on every call, so a change to it takes
 * effect on the next call.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseAmbUsu
    {
        claseAmbUsuNube ClassAmbUsu = new claseAmbUsuNube();
        claseAmbUsuNubeMy ClassAmbUsuMy = new claseAmbUsuNubeMy();

        public claseAmbUsu()
        {

        }

        /// <summary>
        /// The initial false is always overwritten, since each branch assigns Bol.
        /// </summary>
        public bool UpdateAmbiente(Int64 Consecutivo, int IdSucursal, string LabelNombre, string LabelResponsable)
        {
            bool Bol = false;

            if (claseTemporal.NubeAmazon)
            {
                Bol = ClassAmbUsuMy.UpdateAmbiente(Consecutivo, IdSucursal, LabelNombre, LabelResponsable);
            }
            else
            {
                Bol = ClassAmbUsu.UpdateAmbiente(Consecutivo, IdSucursal, LabelNombre, LabelResponsable);
            }

            return Bol;
        }

        /// <summary>
        /// Returns the chosen backend's highest number plus one. Each backend reads its own table,
        /// so the result depends on the flag.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            Int64 Int = 0;

            if (claseTemporal.NubeAmazon)
            {
                Int = ClassAmbUsuMy.SiguienteConsecutivo();
            }
            else
            {
                Int = ClassAmbUsu.SiguienteConsecutivo();
            }

            return Int;
        }

        /// <summary>
        /// The text is passed on unparsed; each backend turns it into a number itself.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable Dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Dt = ClassAmbUsuMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                Dt = ClassAmbUsu.LeerModoProtegido(Consecutivo);
            }

            return Dt;
        }

    }
}
