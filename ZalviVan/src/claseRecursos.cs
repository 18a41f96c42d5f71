/*
 * Routes each resource operation to one of two backends, chosen by claseTemporal.NubeAmazon on
 * every call. When the flag is true, calls go to claseRecursosNubeMy (MySQL); otherwise they go to
 * claseRecursosNube (SQL Server). Because the flag is read each time, changing it redirects every
 * later call without creating a new instance. Arguments and results pass through unchanged.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseRecursos
    {
        /// <summary>
        /// Both backends are created when this class is constructed, whichever one the flag later
        /// selects.
        /// </summary>
        claseRecursosNube ClassRecur = new claseRecursosNube();
        claseRecursosNubeMy ClassRecurMy = new claseRecursosNubeMy();

        public claseRecursos() { }

        /// <summary>
        /// The false default is always overwritten, because one of the two branches runs and
        /// assigns its backend's result.
        /// </summary>
        public bool InsertRecurso(long consecutivo, string Nombre, int IdTipo, int Statuss)
        {
            bool bandera = false;

            if (claseTemporal.NubeAmazon) 
            {
                bandera = ClassRecurMy.InsertRecurso(consecutivo, Nombre, IdTipo, Statuss);
            }
            else
            {
                bandera = ClassRecur.InsertRecurso(consecutivo, Nombre, IdTipo, Statuss);
            }

            return (bandera);
        }

        public bool UpdateRecurso(long consecutivo, int IdRecurso, string Nombre, int IdTipo)
        {
            bool bandera = false;

            if (claseTemporal.NubeAmazon) 
            {
                bandera = ClassRecurMy.UpdateRecurso(consecutivo, IdRecurso, Nombre, IdTipo);
            }
            else
            {
                bandera = ClassRecur.UpdateRecurso(consecutivo, IdRecurso, Nombre, IdTipo);
            }

            return (bandera);
        }

        public bool DeleteRecurso(long consecutivo, int IdRecurso)
        {
            bool bandera = false;

            if (claseTemporal.NubeAmazon)
            {
                bandera = ClassRecurMy.DeleteRecurso(consecutivo, IdRecurso);
            }
            else
            {
                bandera = ClassRecur.DeleteRecurso(consecutivo, IdRecurso);
            }

            return (bandera);
        }

        /// <summary>
        /// Int64 and long are the same type, so the backend value is returned unchanged.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            long consecutivo = 0;

            if (claseTemporal.NubeAmazon)
            {
                consecutivo = ClassRecurMy.SiguienteConsecutivo();
            }
            else
            {
                consecutivo = ClassRecur.SiguienteConsecutivo();
            }

            return (consecutivo);
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // This empty table is replaced in both branches; the caller gets the table the
            // selected backend returns.
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassRecurMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                dt = ClassRecur.LeerModoProtegido(Consecutivo);
            }
            return dt;
        }
    }
}
