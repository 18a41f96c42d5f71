/*
 * Forwards every resource-type operation to one of two backends, chosen by
 * claseTemporal.NubeAmazon on each call. When the flag is true, calls go to
 * claseRecursosTiposNubeMy; otherwise they go to claseRecursosTiposNube. Both backends are created
 * with the instance, and the flag decides per call which one runs, so a change to the flag applies
 * to the next call. Arguments reach the backend unchanged, and its bool, Int64 or DataTable result
 * is returned as it is.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseRecursosTipos
    {
        /// <summary>
        /// Both backend instances live for the lifetime of this object and are reused by every
        /// call.
        /// </summary>
        claseRecursosTiposNube ClassRecurTipo = new claseRecursosTiposNube();
        claseRecursosTiposNubeMy ClassRecurTipoMy = new claseRecursosTiposNubeMy();

        public claseRecursosTipos() { }

        /// <summary>
        /// Returns the selected backend's result; the initial false is always replaced.
        /// </summary>
        public bool InsertRecursoTipo(long consecutivo, string Nombre, int Statuss)
        {
            bool bandera = false;

            if (claseTemporal.NubeAmazon)
            {
                bandera = ClassRecurTipoMy.InsertRecursoTipo(consecutivo, Nombre, Statuss);
            }
            else
            {
                bandera = ClassRecurTipo.InsertRecursoTipo(consecutivo, Nombre, Statuss);
            }

            return (bandera);
        }

        public bool UpdateRecursoTipo(long consecutivo, int IdTipoRec, string Nombre)
        {
            bool bandera = false;

            if (claseTemporal.NubeAmazon)
            {
                bandera = ClassRecurTipoMy.UpdateRecursoTipo(consecutivo, IdTipoRec, Nombre);
            }
            else
            {
                bandera = ClassRecurTipo.UpdateRecursoTipo(consecutivo, IdTipoRec, Nombre);
            }

            return (bandera);
        }

        /// <summary>
        /// Whatever the backend does to remove the type, this method only relays its success flag.
        /// </summary>
        public bool DeleteRecursoTipo(long consecutivo, int IdTipoRec)
        {
            bool bandera = false;

            if (claseTemporal.NubeAmazon)
            {
                bandera = ClassRecurTipoMy.DeleteRecursoTipo(consecutivo, IdTipoRec);
            }
            else
            {
                bandera = ClassRecurTipo.DeleteRecursoTipo(consecutivo, IdTipoRec);
            }

            return (bandera);
        }

        /// <summary>
        /// The 0 starting value is always overwritten by one of the two branches.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            long consecutivo = 0;

            if (claseTemporal.NubeAmazon)
            {
                consecutivo = ClassRecurTipoMy.SiguienteConsecutivo();
            }
            else
            {
                consecutivo = ClassRecurTipo.SiguienteConsecutivo();
            }

            return (consecutivo);
        }

        public DataTable LeerRecurso(int IdTipoRec)
        {
            // The new table is discarded in both branches; the caller gets exactly what the
            // selected backend returns.
            DataTable dt = new DataTable();

            if(claseTemporal.NubeAmazon)
            {
                dt = ClassRecurTipoMy.LeerRecurso(IdTipoRec);
            }
            else
            {
                dt = ClassRecurTipo.LeerRecurso(IdTipoRec);
            }

            return (dt);
        }

        /// <summary>
        /// limite, inicio and tamanio are passed through unchanged, so any paging rules belong to
        /// the selected backend.
        /// </summary>
        public DataTable BuscarRecursos(string Letra, bool limite, int inicio, int tamanio)
        {
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassRecurTipoMy.BuscarRecursos(Letra, limite, inicio, tamanio);
            }
            else
            {
                dt = ClassRecurTipo.BuscarRecursos(Letra, limite, inicio, tamanio);
            }

            return (dt);
        }

        /// <summary>
        /// Same routing as the other reads, with no arguments to forward.
        /// </summary>
        public DataTable LeerRecursos()
        {
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassRecurTipoMy.LeerRecursos();
            }
            else
            {
                dt = ClassRecurTipo.LeerRecursos();
            }

            return (dt);
        }

        /// <summary>
        /// Returns the selected backend's table as it is.
        /// </summary>
        public DataTable ListaRecursosTipo()
        {
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassRecurTipoMy.ListaRecursosTipo();
            }
            else
            {
                dt = ClassRecurTipo.ListaRecursosTipo();
            }

            return (dt);
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // Replaced by the backend's result whichever branch runs. The Consecutivo string is
            // passed on without being parsed here.
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassRecurTipoMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                dt = ClassRecurTipo.LeerModoProtegido(Consecutivo);
            }
            return dt;
        }
    }
}
