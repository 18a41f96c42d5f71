/*
 * Sends each shift operation to claseTurnosNubeMy when claseTemporal.NubeAmazon is true and to
 * claseTurnosNube otherwise. The flag is checked on every call, so a change takes effect at once.
 * Arguments and results pass through unchanged. Writes carry a FechaBack time that, in the MySQL
 * path, is stamped on the row and later compared by LeerModoProtegido to find rows changed after a
 * given moment. The class also holds one shift name, loaded by the int constructor.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseTurnos
    {
        private claseTurnosNube ClassTurnos = new claseTurnosNube();
        private claseTurnosNubeMy ClassTurnosMy = new claseTurnosNubeMy();
        public string Nombre { get; set; } = string.Empty;

        public claseTurnos()
        { }

        /// <summary>
        /// Loads through LeerTurno, so the flag at construction picks the store; only the first row
        /// is read, and a null or empty result leaves Nombre empty.
        /// </summary>
        public claseTurnos(int idturno)
        {
            var dt = LeerTurno(idturno);
            if (dt != null && dt.Rows.Count > 0)
            {
                Nombre = dt.Rows[0]["tur_nombre"].ToString();
            }
        }

        public bool InsertTurno(string Nombre, DateTime FechaBack)
        {
            bool result = false;
            if (claseTemporal.NubeAmazon)
            {
                result = ClassTurnosMy.InsertTurno(Nombre, FechaBack);
            }
            else
            {
                result = ClassTurnos.InsertTurno(Nombre, FechaBack);
            }
            return result;
        }

        public bool UpdateTurno(int IdTurno, string Nombre, DateTime FechaBack)
        {
            bool result = false;
            if (claseTemporal.NubeAmazon)
            {
                result = ClassTurnosMy.UpdateTurno(IdTurno, Nombre, FechaBack);
            }
            else
            {
                result = ClassTurnos.UpdateTurno(IdTurno, Nombre, FechaBack);
            }
            return result;
        }

        /// <summary>
        /// In the MySQL path this sets tur_status to 0 and restamps tur_fechaback rather than
        /// removing the row.
        /// </summary>
        public bool DeleteTurno(int IdTurno, DateTime FechaBack)
        {
            bool result = false;
            if (claseTemporal.NubeAmazon)
            {
                result = ClassTurnosMy.DeleteTurno(IdTurno, FechaBack);
            }
            else
            {
                result = ClassTurnos.DeleteTurno(IdTurno, FechaBack);
            }
            return result;
        }

        /// <summary>
        /// In the MySQL path, LeerTurno returns the row whatever its status, while ListaTurnos and
        /// BuscarTurnos return only rows with status 1.
        /// </summary>
        public DataTable LeerTurno(int IdTurno)
        {
            DataTable result = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                result = ClassTurnosMy.LeerTurno(IdTurno);
            }
            else
            {
                result = ClassTurnos.LeerTurno(IdTurno);
            }
            return result;
        }

        public DataTable ListaTurnos()
        {
            DataTable result = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                result = ClassTurnosMy.ListaTurnos();
            }
            else
            {
                result = ClassTurnos.ListaTurnos();
            }
            return result;
        }

        public DataTable BuscarTurnos(string Letra, bool limite, int inicio, int tamanio)
        {
            DataTable result = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                result = ClassTurnosMy.BuscarTurnos(Letra, limite, inicio, tamanio);
            }
            else
            {
                result = ClassTurnos.BuscarTurnos(Letra, limite, inicio, tamanio);
            }
            return result;
        }

        /// <summary>
        /// In the MySQL path this returns rows whose tur_fechaback is later than FechaBack, deleted
        /// ones included.
        /// </summary>
        public DataTable LeerModoProtegido(DateTime FechaBack)
        {
            DataTable result = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                result = ClassTurnosMy.LeerModoProtegido(FechaBack);
            }
            else
            {
                result = ClassTurnos.LeerModoProtegido(FechaBack);
            }
            return result;
        }
    }
}
