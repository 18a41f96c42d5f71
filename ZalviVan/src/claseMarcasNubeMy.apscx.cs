using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Proporciona las operaciones de gestión de marcas sobre la base de datos MySQL en la nube.
    /// </summary>
    public class claseMarcasNubeMy 
    {
        /// <summary>
        /// Every command in this class goes to MySQL through the ...NubeMy methods of
        /// ClassConexion.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        public claseMarcasNubeMy()
        {
        }

        /// <summary>
        /// Inserta una nueva marca con el consecutivo, nombre y estado especificados en la tabla de marcas.
        /// </summary>
        /// <param name="Consecutivo">El número consecutivo único asociado a la marca que se va a insertar.</param>
        /// <param name="Nombre">El nombre de la marca que se va a insertar. No debe ser nulo ni estar vacío.</param>
        /// <param name="Statuss">El valor entero que representa el estado actual de la marca.</param>
        /// <returns>Es true si la marca se inserta correctamente; de lo contrario, false.</returns>
        public bool InsertMarca(long Consecutivo, string Nombre, int Statuss)
        {
            // INSERT without INTO is accepted by MySQL; mar_id must come from the table's
            // auto-increment.
            System.Text.StringBuilder SB = new System.Text.StringBuilder();
            SB.Append("INSERT marcas ");
            SB.Append("(mar_consecutivo, ");
            SB.Append("mar_nombre, ");
            SB.Append("mar_status) ");
            SB.Append("VALUES ");
            SB.Append("(@mar_consecutivo, ");
            SB.Append("@mar_nombre, ");
            SB.Append("@mar_status)");
            // --
            MySqlCommand CmdH = new MySqlCommand(SB.ToString());
            CmdH.Parameters.AddWithValue("@mar_consecutivo", Consecutivo);
            CmdH.Parameters.AddWithValue("@mar_nombre", Nombre);
            CmdH.Parameters.AddWithValue("@mar_status", Statuss);
            // --
            return (ClassConexion.EjecutarComandoNubeMy(CmdH));
        }

        /// <summary>
        /// Actualiza el nombre de una marca identificada por su consecutivo y su ID en la base de datos.
        /// </summary>
        /// <param name="Consecutivo">El número de consecutivo único de la marca.</param>
        /// <param name="IdMarca">El identificador único de la marca que se va a actualizar.</param>
        /// <param name="Nombre">El nuevo nombre a asignar a la marca. No debe ser nulo ni estar vacío.</param>
        /// <returns>true si la marca se actualiza correctamente; de lo contrario, false.</returns>
        public bool UpdateMarca(long Consecutivo, int IdMarca, string Nombre)
        {
            // Like the SQL Server version, it also stamps the consecutivo so incremental readers
            // see the rename.
            string Sql = "UPDATE marcas SET ";
            Sql += "mar_consecutivo = @mar_consecutivo, ";
            Sql += "mar_nombre = @mar_nombre ";
            Sql += "WHERE mar_id = @mar_id";
            // --
            MySqlCommand CmdH = new MySqlCommand(Sql);
            CmdH.Parameters.AddWithValue("@mar_consecutivo", Consecutivo);
            CmdH.Parameters.AddWithValue("@mar_id", IdMarca);
            CmdH.Parameters.AddWithValue("@mar_nombre", Nombre);
            // --
            return (ClassConexion.EjecutarComandoNubeMy(CmdH));
        }

        /// <summary>
        /// Marca una marca específica como no válida estableciendo su estado en Inactivo.
        /// </summary>
        /// <param name="Consecutivo">El número consecutivo único de la marca a eliminar.</param>
        /// <param name="IdMarca">El identificador único de la marca a eliminar.</param>
        /// <returns>Es true si la marca se actualiza correctamente; de lo contrario, false.</returns>
        public bool DeleteMarca(long Consecutivo, int IdMarca)
        {
            // Soft delete matching the SQL Server version: the row is kept with mar_status 0.
            System.Text.StringBuilder SB = new System.Text.StringBuilder();
            SB.Append("UPDATE marcas SET ");
            SB.Append("mar_consecutivo = @mar_consecutivo, ");
            SB.Append("mar_status = 0 ");
            SB.Append("WHERE mar_id = @mar_id");
            // --
            MySqlCommand CmdI = new MySqlCommand(SB.ToString());
            CmdI.Parameters.AddWithValue("@mar_consecutivo", Consecutivo);
            CmdI.Parameters.AddWithValue("@mar_id", IdMarca);
            // --
            return (ClassConexion.EjecutarComandoNubeMy(CmdI));
        }

        /// <summary>
        /// Recupera el siguiente número consecutivo disponible de la base de datos de marcas.
        /// </summary>
        /// <returns>El próximo número consecutivo disponible para la asignación de marcas.</returns>
        public long SiguienteConsecutivo()
        {
            // Same MAX + 1 rule as the SQL Server backend, with the same risk of duplicates under
            // concurrent callers.
            System.Text.StringBuilder _SB = new System.Text.StringBuilder();
            _SB.Append("SELECT ");
            _SB.Append("MAX(mar_consecutivo) AS mar_consecutivo ");
            _SB.Append("FROM marcas ");
            // --
            return ClassConexion.LeerLongNubeMy(_SB.ToString()) + 1;
        }

        /// <summary>
        /// Determina si existe una marca con el nombre especificado.
        /// </summary>
        /// <param name="Marca">El nombre de la marca que se desea verificar. No debe ser nulo ni estar vacío.</param>
        /// <returns>Devuelve true si existe una marca con el nombre especificado; de lo contrario, false.</returns>
        public bool ExisteMarca(string Marca)
        {
            // Any non-zero count is true; only active brands count.
            string SSql = "SELECT ";
            SSql += "COUNT(mar_nombre) AS mar_nombre ";
            SSql += "FROM marcas ";
            SSql += "WHERE mar_status = 1 ";
            // MySQL treats a backslash as an escape character inside string literals by default,
            // so backslashes are doubled before quotes; otherwise a trailing backslash would
            // escape the closing quote.
            SSql += " AND mar_nombre = '" + (Marca ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''") + "'";
            // --
            return Convert.ToBoolean(ClassConexion.LeerIntNubeMy(SSql));
        }

        /// <summary>
        /// Obtiene una tabla de datos con las marcas cuyo consecutivo es mayor al valor especificado.
        /// </summary>
        /// <param name="Consecutivo">El valor del consecutivo a partir del cual se recuperarán las marcas protegidas. No debe ser nulo ni estar vacío.</param>
        /// <returns>Un objeto <see cref="System.Data.DataTable"/> que contiene las marcas cuyo consecutivo es superior al valor proporcionado. Si no se encuentran coincidencias, la tabla estará vacía.</returns>
        public System.Data.DataTable LeerModoProtegido(string Consecutivo)
        {
            // Same quoting rule as ExisteMarca: backslashes first, then single quotes, and the
            // order matters.
            string SSql = "SELECT * ";
            SSql += "FROM marcas ";
            SSql += "WHERE mar_consecutivo > '" + (Consecutivo ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''") + "'";
            // --
            return (ClassConexion.LeerTablaNubeMy(SSql));
        }
    }
}
