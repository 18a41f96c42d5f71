/*
 * Routes the mascota and consulta writes and reads of claseClientesa to one of two backing
 * objects. Every method reads the static flag claseTemporal.NubeAmazon on each call and forwards
 * its arguments unchanged to ClassCteMy when the flag is true, or to ClassCte otherwise. No method
 * validates input, transforms values or combines results; the bool, int or DataTable returned is
 * the one the chosen object produced. Because the flag is read per call, changing it between two
 * calls sends them to different objects, for example an id read through one and an insert through
 * the other.
 */
using System;
using System.Data;
using ZalviVan;

namespace ZalviVan
{
    public partial class claseClientesa
    {
        #region Insert/Update/Delete
        /// <summary>
        /// No id is generated here: idmascota is forwarded as given, together with idcliente and
        /// statuss. A caller that wants a fresh id has to obtain it first and pass it in.
        /// </summary>
        public bool InsertMascota(int idmascota, string nombre, string especie, string raza, string edad, string comentarios, int idcliente, int statuss)
        {
            bool Result = false;
            if (claseTemporal.NubeAmazon)
            {
                Result = ClassCteMy.InsertMascota(idmascota, nombre, especie, raza, edad, comentarios, idcliente, statuss);
            }
            else
            {
                Result = ClassCte.InsertMascota(idmascota, nombre, especie, raza, edad, comentarios, idcliente, statuss);
            }
            return Result;
        }
        /// <summary>
        /// Takes neither idcliente nor statuss, so an update through this method hands the backing
        /// object no owner or status to change; idmascota selects the record and the five text
        /// fields are passed on.
        /// </summary>
        public bool UpdateMascota(int idmascota, string nombre, string especie, string raza, string edad, string comentarios)
        {
            bool Result = false;
            if (claseTemporal.NubeAmazon)
            {
                Result = ClassCteMy.UpdateMascota(idmascota, nombre, especie, raza, edad, comentarios);
            }
            else
            {
                Result = ClassCte.UpdateMascota(idmascota, nombre, especie, raza, edad, comentarios);
            }
            return Result;
        }
        /// <summary>
        /// Only the id reaches the backing object; whether that removes a row or marks it is
        /// decided there, and the bool comes back unchanged.
        /// </summary>
        public bool DeleteMascota(int idmascota)
        {
            bool Result = false;
            if (claseTemporal.NubeAmazon)
            {
                Result = ClassCteMy.DeleteMascota(idmascota);
            }
            else
            {
                Result = ClassCte.DeleteMascota(idmascota);
            }
            return Result;
        }
        /// <summary>
        /// The mascota fields and the client name travel as separate values beside idmascota and
        /// idcliente, and nothing here checks that they agree with those ids; fecha and
        /// fechasiguiente are passed as full DateTime values.
        /// </summary>
        public bool InsertConsulta(int idconsulta, int idmascota, string nombre,
            string especie, string raza, string edad, int idcliente,
            string cliente, DateTime fecha, DateTime fechasiguiente, 
            decimal total, string comentarios, int statuss)
        {
            bool Result = false;
            if (claseTemporal.NubeAmazon)
            {
                Result = ClassCteMy.InsertConsulta(idconsulta, idmascota, nombre,
                    especie, raza, edad, idcliente,
                    cliente, fecha, fechasiguiente,
                    total, comentarios, statuss);
            }
            else
            {
                Result = ClassCte.InsertConsulta(idconsulta, idmascota, nombre,
                    especie, raza, edad, idcliente,
                    cliente, fecha, fechasiguiente,
                    total, comentarios, statuss);
            }
            return Result;
        }
        /// <summary>
        /// Takes the same arguments as InsertConsulta minus statuss; idconsulta picks the record
        /// and the rest are forwarded for the chosen object to write.
        /// </summary>
        public bool UpdateConsulta(int idconsulta, int idmascota, string nombre,
            string especie, string raza, string edad, int idcliente,
            string cliente, DateTime fecha, DateTime fechasiguiente,
            decimal total, string comentarios)
        {
            bool Result = false;
            if (claseTemporal.NubeAmazon)
            {
                Result = ClassCteMy.UpdateConsulta(idconsulta, idmascota, nombre,
                    especie, raza, edad, idcliente,
                    cliente, fecha, fechasiguiente,
                    total, comentarios);
            }
            else
            {
                Result = ClassCte.UpdateConsulta(idconsulta, idmascota, nombre,
                especie, raza, edad, idcliente,
                cliente, fecha, fechasiguiente,
                total, comentarios);
            }
            return Result;
        }
        public bool DeleteConsulta(int idconsulta)
        {
            bool Result = false;
            if (claseTemporal.NubeAmazon)
            {
                Result = ClassCteMy.DeleteConsulta(idconsulta);
            }
            else
            {
                Result = ClassCte.DeleteConsulta(idconsulta);
            }
            return Result;
        }
        #endregion
        #region Selects
        /// <summary>
        /// The local 0 is overwritten on both branches, so the caller always gets the backing
        /// object's int.
        /// </summary>
        public int LeerSiguienteIdMascota()
        {
            int Result = 0;
            if (claseTemporal.NubeAmazon)
            {
                Result = ClassCteMy.LeerSiguienteIdMascota();
            }
            else
            {
                Result = ClassCte.LeerSiguienteIdMascota();
            }
            return Result;
        }
        /// <summary>
        /// The new DataTable is replaced on every path, so the caller receives the very table
        /// object the backing call returned.
        /// </summary>
        public DataTable LeerMascotaSingle(int idmascota)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassCteMy.LeerMascotaSingle(idmascota);
            }
            else
            {
                dt = ClassCte.LeerMascotaSingle(idmascota);
            }
            return dt;
        }
        public DataTable LeerMascotas(int idcliente)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassCteMy.LeerMascotas(idcliente);
            }
            else
            {
                dt = ClassCte.LeerMascotas(idcliente);
            }
            return dt;
        }
        public int LeerSiguienteIdConsulta()
        {
            int Result = 0;
            if (claseTemporal.NubeAmazon)
            {
                Result = ClassCteMy.LeerSiguienteIdConsulta();
            }
            else
            {
                Result = ClassCte.LeerSiguienteIdConsulta();
            }
            return Result;
        }
        public DataTable LeerConsultaSingle(int idconsulta)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassCteMy.LeerConsultaSingle(idconsulta);
            }
            else
            {
                dt = ClassCte.LeerConsultaSingle(idconsulta);
            }
            return dt;
        }
        /// <summary>
        /// First of three LeerConsultas overloads, chosen by parameter types: (string, bool, int,
        /// int), (int, int) and (DateTime, DateTime). Each forwards to the overload of the same
        /// shape on the chosen object, with letra, limite, inicio and tamanio passed unchanged.
        /// </summary>
        public DataTable LeerConsultas(string letra, bool limite, int inicio, int tamanio)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassCteMy.LeerConsultas(letra, limite, inicio, tamanio);
            }
            else
            {
                dt = ClassCte.LeerConsultas(letra, limite, inicio, tamanio);
            }
            return dt;
        }
        public DataTable LeerConsultas(int anio, int mes)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassCteMy.LeerConsultas(anio, mes);
            }
            else
            {
                dt = ClassCte.LeerConsultas(anio, mes);
            }
            return dt;
        }
        /// <summary>
        /// fechainicio and fechafin are passed on with their time parts intact.
        /// </summary>
        public DataTable LeerConsultas(DateTime fechainicio, DateTime fechafin)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassCteMy.LeerConsultas(fechainicio, fechafin);
            }
            else
            {
                dt = ClassCte.LeerConsultas(fechainicio, fechafin);
            }
            return dt;
        }
        #endregion
    }
}
