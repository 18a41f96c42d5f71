/*
 * Routes each price-schedule operation either to the MySQL implementation or to the SQL Server
 * cloud implementation. claseTemporal.NubeAmazon is read again on every call, so changing it
 * affects the next call without creating a new object. Both implementations are created with this
 * object, and each method returns whatever the chosen one returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Define todos los controles de captura o consulta para la actualicacion de precios por horario
    /// </summary>
    public class clasePreciosPorHorario
    {
        /// <summary>
        /// Both backends exist for the lifetime of this object, although each call uses only one of
        /// them.
        /// </summary>
        clasePreciosPorHorarioNube ClassPrexHor = new clasePreciosPorHorarioNube();
        //METODOS  - - - - - - - - - - - - - - - - - - 
        clasePreciosPorHorarioNubeMy ClassPrexHorMy = new clasePreciosPorHorarioNubeMy();
        public bool InsertHorario(long consecutivo, string Nombre, DateTime Inicio, DateTime Fin, int Domingo, int Lunes, int Martes, int Miercoles, int Jueves, int Viernes, int Sabado, int statuss)
        {
            bool regreso = false;
            // True sends the call to the MySQL class; false sends it to the SQL Server cloud
            // class.
            if (claseTemporal.NubeAmazon)
            {
                regreso = ClassPrexHorMy.InsertHorario(consecutivo, Nombre, Inicio, Fin, Domingo, Lunes, Martes, Miercoles, Jueves, Viernes, Sabado, statuss);
            }
            else
            {
                regreso = ClassPrexHor.InsertHorario(consecutivo, Nombre, Inicio, Fin, Domingo, Lunes, Martes, Miercoles, Jueves, Viernes, Sabado, statuss);
            }
            return regreso;
        }
        public bool UpdateHorario(long consecutivo, int IdHorario, string Nombre, DateTime Inicio, DateTime Fin, int Domingo, int Lunes, int Martes, int Miercoles, int Jueves, int Viernes, int Sabado)
        {
            bool regreso = false;
            if (claseTemporal.NubeAmazon)
            {
                regreso = ClassPrexHorMy.UpdateHorario(consecutivo, IdHorario, Nombre, Inicio, Fin, Domingo, Lunes, Martes, Miercoles, Jueves, Viernes, Sabado);
            }
            else
            {
                regreso = ClassPrexHor.UpdateHorario(consecutivo, IdHorario, Nombre, Inicio, Fin, Domingo, Lunes, Martes, Miercoles, Jueves, Viernes, Sabado);
            }
            return regreso;
        }
        /// <summary>
        /// The consecutivo is passed along because the SQL Server version does not remove the row.
        /// It sets the status to 0 and restamps the consecutivo, so the change stays visible to
        /// LeerModoProtegido.
        /// </summary>
        public bool DeleteHorario(int IdHorario, long consecutivo)
        {
            bool regreso = false;
            if (claseTemporal.NubeAmazon)
            {
                regreso = ClassPrexHorMy.DeleteHorario(IdHorario, consecutivo);
            }
            else
            {
                regreso = ClassPrexHor.DeleteHorario(IdHorario, consecutivo);
            }
            return regreso;
        }
        public int UltimoHorario()
        {
            int regreso = 0;
            if (claseTemporal.NubeAmazon)
            {
                regreso = ClassPrexHorMy.UltimoHorario();
            }
            else
            {
                regreso = ClassPrexHor.UltimoHorario();
            }
            return regreso;
        }
        /// <summary>
        /// Returns the next stamp value to pass to InsertHorario, UpdateHorario or DeleteHorario.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            long regreso = 0;
            if (claseTemporal.NubeAmazon)
            {
                regreso = ClassPrexHorMy.SiguienteConsecutivo();
            }
            else
            {
                regreso = ClassPrexHor.SiguienteConsecutivo();
            }
            return regreso;
        }
        /// <summary>
        /// Returns the rows whose consecutivo is greater than the one given, that is, rows written
        /// after that stamp.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // This empty table is always replaced by the chosen backend's result.
            DataTable regreso = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                regreso = ClassPrexHorMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                regreso = ClassPrexHor.LeerModoProtegido(Consecutivo);
            }
            return regreso;
        }
    }
}
