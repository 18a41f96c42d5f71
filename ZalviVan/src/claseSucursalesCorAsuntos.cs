using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Clase que maneja los correos de los asuntos en sucursales
    /// </summary>
    public class claseSucursalesCorAsuntos
    {
        // Instanciar clases
        private claseSucursalesCorAsuntosNube ClassSucCorAsun = new claseSucursalesCorAsuntosNube();
        /// <summary>
        /// Both back ends are created for every instance, but each call picks one of them from
        /// claseTemporal.NubeAmazon, read again on every call, so the target can change between
        /// calls of the same instance.
        /// </summary>
        private claseSucursalesCorAsuntosNubeMy ClassSucCorAsunMy = new claseSucursalesCorAsuntosNubeMy();

        /// <summary>
        /// Función que inserta un registro de correos de los asuntos
        /// </summary>
        public bool InsertCorreoAsunto(long consecutivo, int IdAsunto, int IdSucursal, string Area, string Asunto, string Mensaje)
        {
            // Declarar variables
            bool Resultado = false;

            // Validar si es amazon
            if (claseTemporal.NubeAmazon == true)
            {
                // Ejecutar el insert en nube my
                Resultado = ClassSucCorAsunMy.InsertCorreoAsunto(consecutivo, IdAsunto, IdSucursal, Area, Asunto, Mensaje);
            }
            else
            {
                // Ejecutar el insert en nube ms
                Resultado = ClassSucCorAsun.InsertCorreoAsunto(consecutivo, IdAsunto, IdSucursal, Area, Asunto, Mensaje);
            }

            // Devolver resultado
            return Resultado;
        }

        /// <summary>
        /// Insertar el asunto que se imprime en un string
        /// </summary>
        public string InsertCorreoAsuntoStr(string consecutivo, int IdAsunto, int IdSucursal, string Area, string Asunto, string Mensaje)
        {
            // Numeric values are written bare and text values inside single quotes with each quote
            // doubled, so a value such as O'Neil becomes 'O''Neil'. A null Area, Asunto or Mensaje
            // formats as an empty string, so it is stored as '' and never as NULL.
            return string.Format(
                "INSERT sucursalescorreosasuntos " +
                "(cora_consecutivo, " +
                "cora_id, " +
                "cora_idsucursal, " +
                "cora_area, " +
                "cora_asunto, " +
                "cora_mensaje) " +
                "VALUES " +
                "(" +
                "{0}," +
                "{1}," +
                "{2}," +
                "'{3}'," +
                "'{4}'," +
                "'{5}'" +
                ");" + System.Environment.NewLine,
                consecutivo, IdAsunto, IdSucursal,
                Area?.Replace("'", "''"), Asunto?.Replace("'", "''"), Mensaje?.Replace("'", "''"));
        }

        /// <summary>
        /// Función que actualiza un registro de correos de los asuntos
        /// </summary>
        public bool UpdateCorreoAsunto(long consecutivo, int IdAsunto, int IdSucursal, string Asunto, string Mensaje)
        {
            // Declarar variables
            bool Resultado = false;

            // Validar si es amazon
            if (claseTemporal.NubeAmazon == true)
            {
                // Ejecutar el update en nube my
                Resultado = ClassSucCorAsunMy.UpdateCorreoAsunto(consecutivo, IdAsunto, IdSucursal, Asunto, Mensaje);
            }
            else
            {
                // Ejecutar el update en nube ms
                Resultado = ClassSucCorAsun.UpdateCorreoAsunto(consecutivo, IdAsunto, IdSucursal, Asunto, Mensaje);
            }

            // Devolver resultado
            return Resultado;
        }

        /// <summary>
        /// Función que elimina todos los asuntos de la sucursal
        /// </summary>
        public bool DeleteCorreoAsuntoTodo(int IdSucursal)
        {
            // Declarar variables
            bool Resultado = false;

            // Validar si es amazon
            if (claseTemporal.NubeAmazon == true)
            {
                // Ejecutar el delete en nube my
                Resultado = ClassSucCorAsunMy.DeleteCorreoAsuntoTodo(IdSucursal);
            }
            else
            {
                // Ejecutar el delete en nube ms
                Resultado = ClassSucCorAsun.DeleteCorreoAsuntoTodo(IdSucursal);
            }

            // Devolver resultado
            return Resultado;
        }

        /// <summary>
        /// Función para crear un nuevo consecutivo
        /// </summary>
        public long SiguienteConsecutivo()
        {
            // Declarar variables
            long Resultado = 0;

            // Validar si es mysql
            if (claseTemporal.NubeAmazon == true)
            {
                // Obtener el consecutivo en nube my
                Resultado = ClassSucCorAsunMy.SiguienteConsecutivo();
            }
            else
            {
                // Obtener el consecutivo en nube ms
                Resultado = ClassSucCorAsun.SiguienteConsecutivo();
            }

            // Devolver resultado
            return Resultado;
        }

        /// <summary>
        /// Función que obtiene la forma en la tabla del consecutivo
        /// </summary>
        public string SiguienteConsecutivo(string nombrevar)
        {
            // Declarar variables
            string Resultado = string.Empty;

            // Validar si es mysql
            if (claseTemporal.NubeAmazon == true)
            {
                // Obtener la instrucción en nube my
                Resultado = ClassSucCorAsunMy.SiguienteConsecutivo(nombrevar);
            }
            else
            {
                // Obtener la instrucción en nube ms
                Resultado = ClassSucCorAsun.SiguienteConsecutivo(nombrevar);
            }

            // Devolver resultado
            return Resultado;
        }

        /// <summary>
        /// Función que devuelve la tabla con todos los asuntos de la tabla
        /// sucursalescorreosasuntos
        /// </summary>
        public DataTable LeerAsuntosCorreosTodos(int IdSucursal)
        {
            // Declarar variables
            DataTable Tabla = new DataTable();

            // Validar si es MySQL
            if (claseTemporal.NubeAmazon == true)
            {
                // Leer la tabla de mysql
                Tabla = ClassSucCorAsunMy.LeerAsuntosCorreosTodos(IdSucursal);
            }
            else
            {
                // Leer la tabla de MS
                Tabla = ClassSucCorAsun.LeerAsuntosCorreosTodos(IdSucursal);
            }

            // Devolver resultado
            return Tabla;
        }

        /// <summary>
        /// Función que lee la tabla generada desde local en modo protegido
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // Declarar variables
            DataTable Tabla = new DataTable();

            // Validar si es MySQL
            if (claseTemporal.NubeAmazon == true)
            {
                // Leer la tabla de mysql
                Tabla = ClassSucCorAsunMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                // Leer la tabla de MS
                Tabla = ClassSucCorAsun.LeerModoProtegido(Consecutivo);
            }

            // Devolver resultado
            return Tabla;
        }
    }
}
