namespace ZalviVan
{
    /// <summary>
    /// Proporciona una capa de abstracción para la gestión de marcas, seleccionando automáticamente entre conexiones en la nube o locales según la configuración actual.
    /// </summary>
    /// <remarks>La clase <see cref="claseMarcas"/> permite insertar, actualizar, eliminar y consultar marcas, así como obtener el siguiente consecutivo y verificar la existencia de una marca, utilizando el backend adecuado de manera transparente. El tipo de conexión se determina mediante la propiedad <see cref="claseTemporal.NubeAmazon"/>. Esta clase simplifica el manejo de datos de marcas y reduce la necesidad de lógica condicional en el código consumidor.</remarks>
    public class claseMarcas 
    {
        /// <summary>
        /// Proporciona acceso a las operaciones relacionadas con marcas almacenadas en la nube para la aplicación.
        /// </summary>
        /// <remarks>Esta instancia se utiliza internamente para interactuar con el servicio de almacenamiento en la nube de marcas. No está destinada a ser utilizada fuera del contexto de la implementación de la clase contenedora.</remarks>
        private claseMarcasNube ClassMarcas = new claseMarcasNube();

        /// <summary>
        /// Proporciona operaciones de gestión de marcas utilizando el backend MySQL en la nube.
        /// </summary>
        /// <remarks>Esta instancia se utiliza internamente para interactuar con la nube de MySQL cuando se gestionan marcas. No está destinada a ser accedida fuera de la implementación de la clase.</remarks>
        private claseMarcasNubeMy ClassMarcasMy = new claseMarcasNubeMy();

        public claseMarcas()
        {
        }

        /// <summary>
        /// Inserta una nueva marca con el consecutivo, nombre y estado especificados.
        /// </summary>
        /// <param name="Consecutivo">El número consecutivo único a asignar a la nueva marca.</param>
        /// <param name="Nombre">El nombre de la marca que se va a insertar. No debe ser nulo ni exceder la longitud máxima permitida.</param>
        /// <param name="Statuss">El valor entero que representa el estado inicial de la marca.</param>
        /// <returns>Es true si la marca se inserta correctamente; de lo contrario, false.</returns>
        public bool InsertMarca(long Consecutivo, string Nombre, int Statuss)
        {
            // Starts as false so the caller gets false whenever the chosen backend returns false;
            // the result comes only from one backend, the other is never written to.
            bool Ok = false;
            // --
            // Esta es mi condicion.
            if (claseTemporal.NubeAmazon)
            {
                // When claseTemporal.NubeAmazon is true the MySQL class gets the row, otherwise
                // SQL Server does. The flag is read on every call, so changing it at run time
                // sends the next call to the other store.
                Ok = ClassMarcasMy.InsertMarca(Consecutivo, Nombre, Statuss);
            }
            else
            {
                // --
                // SQL Server.
                Ok = ClassMarcas.InsertMarca(Consecutivo, Nombre, Statuss); 
            }
            // --
            return Ok;
        }

        /// <summary>
        /// Actualiza el nombre de una marca identificada por su consecutivo y su ID.
        /// </summary>
        /// <param name="Consecutivo">El número consecutivo único asociado a la marca que se va a actualizar.</param>
        /// <param name="IdMarca">El identificador único numérico de la marca cuyo nombre se desea actualizar.</param>
        /// <param name="Nombre">El nuevo nombre a asignar a la marca. No debe ser nulo ni estar vacío.</param>
        /// <returns>Es true si la marca se actualiza correctamente; de lo contrario, false.</returns>
        public bool UpdateMarca(long Consecutivo, int IdMarca, string Nombre)
        {
            // Same routing rule as InsertMarca: exactly one backend runs the update and its result
            // is returned as it comes.
            bool Ok = false;
            // --
            // Esta es mi condicion.
            if (claseTemporal.NubeAmazon)
            {
                // Both backends also overwrite mar_consecutivo with the value passed in, so
                // callers should pass a fresh number from SiguienteConsecutivo for
                // LeerModoProtegido to pick the change up.
                Ok = ClassMarcasMy.UpdateMarca(Consecutivo, IdMarca, Nombre);
            }
            else
            {
                // --
                // SQL Server.
                Ok = ClassMarcas.UpdateMarca(Consecutivo, IdMarca, Nombre);
            }
            // --
            return Ok;
        }

        /// <summary>
        /// Elimina una marca identificada por su identificador único y consecutivo.
        /// </summary>
        /// <param name="Consecutivo">El número consecutivo de la marca a eliminar.</param>
        /// <param name="IdMarca">El identificador único de la marca a eliminar.</param>
        /// <returns>Es true si la marca se elimina correctamente; de lo contrario, false.</returns>
        public bool DeleteMarca(long Consecutivo, int IdMarca)
        {
            // The backends do not delete the row; they set mar_status to 0 and stamp the new
            // consecutivo, so the brand remains visible to LeerModoProtegido.
            bool Ok = false;
            // --
            // Esta es mi condicion.
            if (claseTemporal.NubeAmazon)
            {
                // MySQL branch of the soft delete; the only difference from the SQL Server branch
                // is the provider.
                Ok = ClassMarcasMy.DeleteMarca(Consecutivo, IdMarca);
            }
            else
            {
                // --
                // SQL Server.
                Ok = ClassMarcas.DeleteMarca(Consecutivo, IdMarca);
            }
            // --
            return Ok;
        }

        /// <summary>
        /// Obtiene el siguiente número consecutivo disponible para la gestión de marcas, utilizando el proveedor de datos configurado en la nube o en la conexión local.
        /// </summary>
        /// <returns>El próximo número consecutivo disponible para la asignación de marcas.</returns>
        public long SiguienteConsecutivo()
        {
            // Stays at 0 only if neither branch assigns it; both backends return
            // MAX(mar_consecutivo) + 1, so an empty table yields 1 if the connection helper maps a
            // NULL maximum to 0.
            long Consecutivo = 0;
            // --
            // Esta es mi condicion.
            if (claseTemporal.NubeAmazon)
            {
                // Two callers that read the next number before either writes will get the same
                // value, because the maximum is read without any lock or reservation.
                Consecutivo = ClassMarcasMy.SiguienteConsecutivo();
            }
            else
            {
                // --
                // SQL Server.
                Consecutivo = ClassMarcas.SiguienteConsecutivo();
            }
            // --
            return Consecutivo;
        }

        /// <summary>
        /// Determina si existe una marca con el nombre especificado en el sistema de almacenamiento configurado.
        /// </summary>
        /// <param name="Marca">El nombre de la marca que se desea verificar en el sistema.</param>
        /// <returns>Un valor booleano que indica si existe una marca con el nombre especificado; devuelve true si la marca existe; de lo contrario, false.</returns>
        public bool ExisteMarca(string Marca)
        {
            // Starts as false so the method reports "not found" unless the backend finds an active
            // match.
            bool Ok = false;
            // --
            // Esta es mi condicion.
            if (claseTemporal.NubeAmazon)
            {
                // The existence check counts only rows whose mar_status is 1, so a brand that was
                // soft-deleted does not block reuse of its name.
                Ok = ClassMarcasMy.ExisteMarca(Marca);
            }
            else
            {
                // --
                // SQL Server.
                Ok = ClassMarcas.ExisteMarca(Marca);
            }
            // --
            return Ok;
        }

        /// <summary>
        /// Obtiene una tabla de datos con las marcas cuyo consecutivo es mayor al valor especificado.
        /// </summary>
        /// <param name="Consecutivo">El valor del consecutivo a partir del cual se recuperarán las marcas.</param>
        /// <returns>Un objeto <see cref="System.Data.DataTable"/> que contiene las marcas cuyo consecutivo es superior al valor proporcionado.</returns>
        public System.Data.DataTable LeerModoProtegido(string Consecutivo)
        {
            // The empty table is replaced by whatever the backend returns, so the result may be
            // null if the backend's read helper returns null.
            System.Data.DataTable DT = new System.Data.DataTable();
            // --
            // Esta es mi condicion.
            if (claseTemporal.NubeAmazon)
            {
                // Consecutivo is a string and is compared as a quoted literal by both backends, so
                // the database decides whether the comparison is numeric or textual.
                DT = ClassMarcasMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                // --
                // SQL Server.
                DT = ClassMarcas.LeerModoProtegido(Consecutivo);
            }
            // --
            return DT;
        }
    }

    /// <summary>
    /// Almacena información en caché sobre una marca específica, incluido su nombre.
    /// </summary>
    /// <remarks>La clase carga los detalles de la marca desde una fuente de datos local al construirse, lo que permite acceder a ellos sin consultas adicionales. Agregue nuevas propiedades si necesita datos adicionales sobre las marcas.</remarks>
    public class claseMarcasLocal 
    {
        /// <summary>
        /// Obtiene o establece el nombre asociado a esta instancia.
        /// </summary>
        /// <remarks>El nombre debe ser un identificador único para la instancia dentro del contexto de la aplicación. Establecer una cadena vacía o nula puede afectar las operaciones que requieren un nombre válido.</remarks>
        public string Nombre { get; set; } = string.Empty;

        /// <summary>
        /// Proporciona el objeto de conexión utilizado para operaciones de base de datos locales.
        /// </summary>
        /// <remarks>Esta instancia se utiliza internamente para interactuar con una base de datos SQL Server local. No está destinado a ser utilizado directamente por los consumidores de la clase.</remarks>
        private claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="claseMarcasLocal"/>.
        /// </summary>
        /// <remarks>Esta instancia representa una marca recién creada cuyas propiedades se pueden configurar después de la creación. Utilice este constructor para instanciar marcas antes de su asignación o persistencia.</remarks>
        public claseMarcasLocal()
        {
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="claseMarcasLocal"/> con los detalles de la marca especificada por su identificador.
        /// </summary>
        /// <param name="idmarca">El identificador entero único de la marca a recuperar.</param>
        public claseMarcasLocal(int idmarca)
        {
            // The lookup is built from an int, so the id cannot change the query text.
            System.Data.DataTable DT = LeerMarca(idmarca);
            // --
            if (DT != null && DT.Rows.Count > 0)
            {
                // Only the first row is used; if the id is missing, Nombre keeps its default empty
                // string.
                Nombre = DT.Rows[0]["mar_nombre"].ToString();
            }
        }

        /// <summary>
        /// Inserta una nueva marca con los valores especificados en el almacén de datos.
        /// </summary>
        /// <param name="Consecutivo">El número consecutivo único asociado a la marca que se va a insertar.</param>
        /// <param name="IdMarca">El identificador único de la marca que se va a insertar.</param>
        /// <param name="Nombre">El nombre de la marca que se va a insertar. No debe ser nulo ni estar vacío.</param>
        /// <param name="Statuss">El valor entero que representa el estado actual de la marca.</param>
        /// <returns>Es true si la marca se inserta correctamente; de lo contrario, false.</returns>
        public bool InsertMarca(long Consecutivo, int IdMarca, string Nombre, int Statuss)
        {
            // Unlike the cloud tables, zzmarcas receives mar_id explicitly, so the local copy
            // keeps the same id the cloud assigned.
            System.Text.StringBuilder SB = new System.Text.StringBuilder();
            SB.Append("INSERT zzmarcas ");
            SB.Append("(mar_consecutivo, ");
            SB.Append("mar_id, ");
            SB.Append("mar_nombre, ");
            SB.Append("mar_status) ");
            SB.Append("VALUES ");
            SB.Append("(@mar_consecutivo, ");
            SB.Append("@mar_id, ");
            SB.Append("@mar_nombre, ");
            SB.Append("@mar_status)");
            // --
            System.Data.SqlClient.SqlCommand CmdH = new System.Data.SqlClient.SqlCommand(SB.ToString());
            // All four values travel as parameters; AddWithValue infers each type from the .NET
            // value, so a null Nombre must be DBNull.Value to get past this step.
            CmdH.Parameters.AddWithValue("@mar_consecutivo", Consecutivo);
            CmdH.Parameters.AddWithValue("@mar_id", IdMarca);
            CmdH.Parameters.AddWithValue("@mar_nombre", Nombre);
            CmdH.Parameters.AddWithValue("@mar_status", Statuss);
            // --
            return (ClassC.EjecutarComandoLocal(CmdH));
        }

        /// <summary>
        /// Elimina una  marca con el ID especificado de la base de datos.
        /// </summary>
        /// <param name="IdMarca">El identificador único de la marca a eliminar.</param>
        /// <returns>Es true si la marca se elimina correctamente; de lo contrario, false.</returns>
        public bool DeleteMarca(int IdMarca)
        {
            // The local delete removes the row outright, unlike the cloud soft delete, and it
            // ignores the consecutivo.
            System.Text.StringBuilder SB = new System.Text.StringBuilder();
            SB.Append("DELETE FROM zzmarcas ");
            SB.Append("WHERE mar_id = @mar_id");
            // --
            System.Data.SqlClient.SqlCommand Cmdd = new System.Data.SqlClient.SqlCommand(SB.ToString());
            Cmdd.Parameters.AddWithValue("@mar_id", IdMarca);
            // --
            return (ClassC.EjecutarComandoLocal(Cmdd));
        }

        /// <summary>
        /// Obtiene la información de una marca específica de la base de datos local.
        /// </summary>
        /// <param name="IdMarca">El identificador único de la marca: que se desea recuperar.</param>
        /// <returns>Un objeto <see cref="System.Data.DataTable"/> que contiene información sobre marca solicitada.</returns>
        public System.Data.DataTable LeerMarca(int IdMarca)
        {
            // Safe to concatenate here only because IdMarca is an int; SELECT * returns every
            // column, and the constructor reads mar_nombre by name.
            string SSql = "SELECT * ";
            SSql += "FROM zzmarcas ";
            SSql += "WHERE mar_id = " + IdMarca;
            // --
            return (ClassC.LeerTablaLocal(SSql));
        }

        /// <summary>
        /// Obtiene el identificador único de la marca correspondiente al nombre especificado.
        /// </summary>
        /// <param name="marca">El nombre de la marca cuyo identificador se desea obtener. No debe ser una cadena vacía.</param>
        /// <returns>El identificador entero de la marca asociada al nombre proporcionado.</returns>
        public int LeerMarcaId(string marca)
        {
            // Matches the name exactly; if more than one row shares it, which id comes back
            // depends on LeerIntLocal.
            string SSql = "SELECT mar_id ";
            SSql += "FROM zzmarcas ";
            // Doubling single quotes keeps the name inside the literal; null is treated as an
            // empty name.
            SSql += "WHERE mar_nombre = '" + (marca ?? string.Empty).Replace("'", "''") + "'";
            // --
            return (ClassC.LeerIntLocal(SSql));
        }

        /// <summary>
        /// Busca las marcas que contienen la letra especificada.
        /// </summary>
        /// <param name="Letra">La letra que se busca dentro de los nombres de las marcas. No debe estar vacía.</param>
        /// <param name="limite">Un valor booleano que indica si se debe aplicar un límite a los resultados. Si es verdadero, se aplicarán los valores de inicio y tamaño; de lo contrario, se devolverán todos los resultados coincidentes.</param>
        /// <param name="inicio">El índice inicial basado en cero para la paginación de resultados. Solo se utiliza cuando <paramref name="limite"/> es verdadero.</param>
        /// <param name="tamanio">El número máximo de marcas que se deben devolver. Se utiliza solo cuando <paramref name="limite"/> es true.</param>
        /// <returns>Un <see cref="System.Data.DataTable"/> que contiene filas que corresponden a registros de marca que coinciden con los criterios de búsqueda.</returns>
        public System.Data.DataTable BuscarMarcas(string Letra, bool limite, int inicio, int tamanio)
        {
            // Returns only active brands whose name contains Letra anywhere; an empty Letra
            // matches every active brand.
            string SSql = "SELECT ";
            SSql += "mar_id, ";
            SSql += "mar_nombre ";
            SSql += "FROM zzmarcas ";
            SSql += "WHERE mar_status = 1 ";
            // Quotes are doubled, but % and _ inside Letra still act as LIKE wildcards.
            SSql += " AND (mar_nombre LIKE '%" + (Letra ?? string.Empty).Replace("'", "''") + "%') ";
            // OFFSET/FETCH on SQL Server needs an ORDER BY, so this clause must remain before the
            // paging clause.
            SSql += " ORDER BY mar_nombre ASC ";
            // --
            if (limite)
            {
                // inicio is a row count to skip, not a page number; for example inicio = 20 and
                // tamanio = 10 returns rows 21 to 30 in name order.
                SSql += " OFFSET " + inicio + " ROWS ";
                SSql += " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }
            // --
            return (ClassC.LeerTablaLocal(SSql));
            // --
        }
        /// <summary>
        /// Obtiene una lista todas las marcas disponibles en la base de datos local.
        /// </summary>
        /// <returns>Un <see cref="System.Data.DataTable"/> que contiene todas las marcas activas.</returns>
        public System.Data.DataTable ListaMarcas()
        {
            // Only active brands, sorted by name; soft-deleted rows copied from the cloud stay out
            // of the list.
            string SSql = "SELECT * ";
            SSql += "FROM zzmarcas ";
            SSql += "WHERE mar_status = 1 ";
            SSql += "ORDER BY mar_nombre ASC";
            // --
            return ClassC.LeerTablaLocal(SSql);
        }

        /// <summary>
        /// Recupera el valor máximo de consecutivo del registro más reciente importado desde la tabla <c>zzmarcas</c> de la base de datos local.
        /// </summary>
        /// <remarks>Este método se utiliza para determinar el punto inicial de las importaciones posteriores, lo que facilita una sincronización o migración de datos fluida.</remarks>
        /// <returns>Una cadena que representa el número consecutivo máximo de la última importación de registros.</returns>
        public string LeerUltimaImportacion()
        {
            // Includes inactive rows on purpose, since soft deletes also advance the consecutivo;
            // the value becomes the lower bound for the next LeerModoProtegido pull.
            string SSql = "SELECT ";
            SSql += "MAX(mar_consecutivo) AS mar_consecutivo ";
            SSql += "FROM zzmarcas ";
            // --
            return (ClassC.LeerStringLocal(SSql, true));
            // --
        }
    }
}
