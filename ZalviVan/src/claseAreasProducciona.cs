/*
 * Sends each production-area operation to one of two backend objects, both created when the facade
 * is built. Every call reads the static flag claseTemporal.NubeAmazon again, so changing that flag
 * sends the very next call to the other backend without building a new facade. Each method returns
 * the chosen backend's result unchanged.
 */
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Fachada de las areas de produccion en nube: MySQL cuando claseTemporal.NubeAmazon, si no SQL
    /// Server.
    /// </summary>
    public class claseAreasProducciona
    {
        claseAreasProduccionaNube ClassAre = new claseAreasProduccionaNube();
        claseAreasProduccionaNubeMy ClassAreMy = new claseAreasProduccionaNubeMy();

        public claseAreasProducciona() { }

        public bool InsertArea(long Consecutivo, string Nombre, int Statuss)
        {
            if (claseTemporal.NubeAmazon)
            {
                return ClassAreMy.InsertArea(Consecutivo, Nombre, Statuss);
            }
            return ClassAre.InsertArea(Consecutivo, Nombre, Statuss);
        }

        public bool UpdateArea(long Consecutivo, int IdArea, string Nombre)
        {
            if (claseTemporal.NubeAmazon)
            {
                return ClassAreMy.UpdateArea(Consecutivo, IdArea, Nombre);
            }
            return ClassAre.UpdateArea(Consecutivo, IdArea, Nombre);
        }

        /// <summary>
        /// The value comes straight from the chosen backend. The SQL Server backend returns the
        /// largest stored are_consecutivo plus one, so a stored maximum of 41 gives 42.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            if (claseTemporal.NubeAmazon)
            {
                return ClassAreMy.SiguienteConsecutivo();
            }
            return ClassAre.SiguienteConsecutivo();
        }

        /// <summary>
        /// Consecutivo is passed on as text without parsing. The SQL Server backend turns it into a
        /// number itself and returns only rows numbered above it.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            if (claseTemporal.NubeAmazon)
            {
                return ClassAreMy.LeerModoProtegido(Consecutivo);
            }
            return ClassAre.LeerModoProtegido(Consecutivo);
        }
    }
}
