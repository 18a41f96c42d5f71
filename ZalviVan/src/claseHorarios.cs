/*
 * Sends each schedule operation to one of two stores, chosen on every call by the static flag
 * claseTemporal.NubeAmazon: when it is true the claseHorariosNubeMy instance handles it, otherwise
 * the claseHorariosNube instance does. Both instances are created with this object and kept for
 * its life, so a change to the flag takes effect on the next call without rebuilding anything.
 * Arguments pass through untouched, and each result is returned exactly as the chosen store gives
 * it. The initial false, 0 or empty DataTable is replaced in both branches.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZalviVan
{
    public class claseHorarios
    {
        private claseHorariosNube ClassHorarios = new claseHorariosNube();
        /// <summary>
        /// In this path InsertHorario leaves hor_id out of the insert, and DeleteHorario only sets
        /// hor_status to 0, so rows are not removed.
        /// </summary>
        private claseHorariosNubeMy ClassHorariosMy = new claseHorariosNubeMy();
        public claseHorarios()
        { }

        public bool InsertHorario(long consecutivo, string Nombre, DateTime Inicio, DateTime Fin, int statuss)
        {
            bool result = false;
            if (claseTemporal.NubeAmazon)
            {
                result = ClassHorariosMy.InsertHorario(consecutivo, Nombre, Inicio, Fin, statuss);
            }
            else
            {
                result = ClassHorarios.InsertHorario(consecutivo, Nombre, Inicio, Fin, statuss);
            }
            return result;
        }

        public bool UpdateHorario(long consecutivo, int IdHorario, string Nombre, DateTime Inicio, DateTime Fin)
        {
            bool result = false;
            if (claseTemporal.NubeAmazon)
            {
                result = ClassHorariosMy.UpdateHorario(consecutivo, IdHorario, Nombre, Inicio, Fin);
            }
            else
            {
                result = ClassHorarios.UpdateHorario(consecutivo, IdHorario, Nombre, Inicio, Fin);
            }
            return result;
        }

        public bool DeleteHorario(int IdHorario, long consecutivo)
        {
            bool result = false;
            if (claseTemporal.NubeAmazon)
            {
                result = ClassHorariosMy.DeleteHorario(IdHorario, consecutivo);
            }
            else
            {
                result = ClassHorarios.DeleteHorario(IdHorario, consecutivo);
            }
            return result;
        }
        public int UltimoHorarioIngresado()
        {
            int result = 0;
            if (claseTemporal.NubeAmazon)
            {
                result = ClassHorariosMy.UltimoHorarioIngresado();
            }
            else
            {
                result = ClassHorarios.UltimoHorarioIngresado();
            }
            return result;
        }

        /// <summary>
        /// In the MySQL path this is the highest stored hor_consecutivo plus one, e.g. 41 gives 42.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            long result = 0;
            if (claseTemporal.NubeAmazon)
            {
                result = ClassHorariosMy.SiguienteConsecutivo();
            }
            else
            {
                result = ClassHorarios.SiguienteConsecutivo();
            }
            return result;
        }

        public DataTable LeerHorario()
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassHorariosMy.LeerHorario();
            }
            else
            {
                dt = ClassHorarios.LeerHorario();
            }
            return dt;
        }

        /// <summary>
        /// In the MySQL path, Consecutivo keeps only its digits and '-', and rows with a greater
        /// hor_consecutivo are returned.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassHorariosMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                dt = ClassHorarios.LeerModoProtegido(Consecutivo);
            }
            return dt;
        }

    }
}
