using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Proporciona las operaciones de gestión de marcas sobre la base de datos SQL Server en la nube.
    /// </summary>
    public class claseMarcasNube 
    {
        /// <summary>
        /// Every command in this class goes to the SQL Server cloud through ClassC's ...Nube
        /// methods.
        /// </summary>
        private claseConexion ClassC = new claseConexion();

        public claseMarcasNube()
        {
        }

        /// <summary>
        /// Inserta una nueva marca con el consecutivo, nombre y estado especificados en la tabla de marcas.
        /// </summary>
        /// <param name="Consecutivo">El número consecutivo único asociado a la marca que se va a insertar.</param>
        /// <param name="Nombre">El nombre de la marca que se va a insertar. No debe ser nulo ni estar vacío.</param>
        /// <param name="Statuss">El valor entero que representa el estado actual de la marca.</param>
        /// <returns>Es true si la marca se inserta correctamente; de lo contrario, false.</returns>
        public bool InsertMarca( long Consecutivo, string Nombre, int Statuss)
        {
            // mar_id is left out, so the cloud table must generate it; the local cache later
            // stores that same id.
            System.Text.StringBuilder _SB = new System.Text.StringBuilder();
            _SB.Append("INSERT marcas ");
            _SB.Append("(mar_consecutivo, ");
            _SB.Append("mar_nombre, ");
            _SB.Append("mar_status) ");
            _SB.Append("VALUES ");
            _SB.Append("(@mar_consecutivo, ");
            _SB.Append("@mar_nombre, ");
            _SB.Append("@mar_status)");
            // --
            SqlCommand CmdH = new SqlCommand(_SB.ToString());
            CmdH.Parameters.AddWithValue("@mar_consecutivo", Consecutivo);
            CmdH.Parameters.AddWithValue("@mar_nombre", Nombre);
            CmdH.Parameters.AddWithValue("@mar_status", Statuss);
            // --
            return (ClassC.EjecutarComandoNube(CmdH));
        }

        /// <summary>
        /// Actualiza el nombre de una marca identificada por su consecutivo y su ID.
        /// </summary>
        /// <param name="Consecutivo">El número de consecutivo único de la marca.</param>
        /// <param name="IdMarca">El identificador único de la marca que se va a actualizar.</param>
        /// <param name="Nombre">El nuevo nombre a asignar a la marca. No debe ser nulo ni estar vacío.</param>
        /// <returns>Es true si la marca se actualiza correctamente; de lo contrario, false.</returns>
        public bool UpdateMarca(long Consecutivo, int IdMarca, string Nombre)
        {
            // Overwrites mar_consecutivo along with the name so the change is picked up in the
            // next incremental read.
            string _Sql = "UPDATE marcas SET ";
            _Sql += "mar_consecutivo = @mar_consecutivo, ";
            _Sql += "mar_nombre = @mar_nombre ";
            _Sql += "WHERE mar_id = @mar_id";
            // --
            SqlCommand _Cmd = new SqlCommand(_Sql);
            // --
            _Cmd.Parameters.AddWithValue("@mar_consecutivo", Consecutivo);
            // Parameter order does not matter for SqlClient because the names are matched.
            _Cmd.Parameters.AddWithValue("@mar_id", IdMarca);
            _Cmd.Parameters.AddWithValue("@mar_nombre", Nombre);
            // --
            return (ClassC.EjecutarComandoNube(_Cmd));
        }

        /// <summary>
        /// Elimina una marca con el consecutivo y el ID especificados estableciendo su estado en Inactivo.
        /// </summary>
        /// <param name="Consecutivo">El número consecutivo único de la marca a eliminar.</param>
        /// <param name="IdMarca">El identificador único de la marca a eliminar.</param>
        /// <returns>Es true si la marca se elimina correctamente; de lo contrario, false.</returns>
        public bool DeleteMarca(long Consecutivo, int IdMarca)
        {
            // Soft delete: status 0 plus a new consecutivo, so local caches see the deactivation
            // and can hide the brand.
            string Sql = "UPDATE marcas SET ";
            Sql += "mar_consecutivo = @mar_consecutivo, ";
            Sql += "mar_status = 0 ";
            Sql += "WHERE mar_id = @mar_id";
            // --
            SqlCommand _Cmd = new SqlCommand(Sql);
            _Cmd.Parameters.AddWithValue("@mar_consecutivo", Consecutivo);
            _Cmd.Parameters.AddWithValue("@mar_id", IdMarca);
            // --
            return (ClassC.EjecutarComandoNube(_Cmd));
        }

        /// <summary>
        /// Obtiene el siguiente número consecutivo disponible para la gestión de marcas.
        /// </summary>
        /// <returns>El próximo número consecutivo disponible para la asignación de marcas.</returns>
        public long SiguienteConsecutivo()
        {
            // Takes the highest consecutivo across every row, active or not; the + 1 is added in
            // .NET after the read.
            string SSql = "SELECT ";
            SSql += "MAX(mar_consecutivo) AS mar_consecutivo ";
            SSql += "FROM marcas ";
            // --
            return (ClassC.LeerLongNube(SSql)) + 1;
        }

        /// <summary>
        /// Determina si existe una marca con el nombre especificado en el sistema.
        /// </summary>
        /// <param name="Marca">El nombre de la marca que se desea verificar. No debe ser nulo ni estar vacío.</param>
        /// <returns>Devuelve true si existe una marca con el nombre especificado; de lo contrario, false.</returns>
        public bool ExisteMarca(string Marca)
        {
            // COUNT becomes a bool: 0 gives false and any positive count gives true, so duplicates
            // still read as true.
            string SSql = "SELECT ";
            SSql += "COUNT(mar_nombre) AS mar_nombre ";
            SSql += "FROM marcas ";
            SSql += "WHERE mar_status = 1 ";
            SSql += " AND mar_nombre = '" + (Marca ?? string.Empty).Replace("'", "''") + "'";
            // --
            return Convert.ToBoolean(ClassC.LeerIntNube(SSql));
        }

        /// <summary>
        /// Obtiene una tabla de datos con las marcas cuyo consecutivo es mayor al valor especificado.
        /// </summary>
        /// <param name="Consecutivo">El valor del consecutivo a partir del cual se recuperarán las marcas protegidas. No debe ser nulo ni estar vacío.</param>
        /// <returns>Un objeto <see cref="System.Data.DataTable"/> que contiene las marcas cuyo consecutivo es superior al valor proporcionado. Si no se encuentran coincidencias, la tabla estará vacía.</returns>
        public System.Data.DataTable LeerModoProtegido(string Consecutivo)
        {
            // The bound is compared as a quoted literal; quotes are doubled to keep the value
            // inside it.
            string SSql = "SELECT * ";
            SSql += "FROM marcas ";
            SSql += "WHERE mar_consecutivo > '" + (Consecutivo ?? string.Empty).Replace("'", "''") + "'";
            // --
            return (ClassC.LeerTablaNube(SSql));
        }
    }
}
