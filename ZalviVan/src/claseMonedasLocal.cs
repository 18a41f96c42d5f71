using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace ZalviVan
{
    /// <summary>
    /// Almacena información en caché sobre monedas, mediante la estructura de datos del sistema.
    /// </summary>
    /// <remarks>La clase carga la configuración de la moneda desde una fuente de datos local, lo que permite acceder a ella sin consultas adicionales. Agregue nuevas propiedades si necesita datos adicionales en las monedas.</remarks>
    public class claseMonedasLocal 
    {
        /// <summary>
        /// Obtiene o establece el identificador único de la moneda.
        /// </summary>
        public int IdMoneda { get; set; }

        /// <summary>
        /// Obtiene o establece el valor de la columna uno (moneda primaria).
        /// </summary>
        public int Uno { get; set; }

        /// <summary>
        /// Obtiene o establece el valor de la columna dos (moneda secundaria).
        /// </summary>
        public int Dos { get; set; }

        /// <summary>
        /// Obtiene o establece la descripción asociada a esta instancia.
        /// </summary>
        public string Descripcion { get; set; } = string.Empty;

        /// <summary>
        /// Obtiene el símbolo de la moneda.
        /// </summary>
        public string Simbolo { get; set; } = string.Empty;

        /// <summary>
        /// Obtiene o establece la clave del catálogo del SAT para la moneda.
        /// </summary>
        public string ClaveSat { get; set; } = string.Empty;

        /// <summary>
        /// Obtiene o establece un valor entero que especifica la precisión decimal utilizada para los cálculos monetarios o la visualización.
        /// </summary>
        public int Decimales { get; set; }

        /// <summary>
        /// Obtiene o establece la cadena que representa la precisión decimal utilizada para la recopilación de datos en la moneda o la visualización.
        /// </summary>
        public string DecimalesStr { get; set; } = string.Empty;
        
        /// <summary>
        /// Obtiene o establece el valor del tipo de cambio utilizado para convertir entre monedas.
        /// </summary>
        public decimal TipoCambio { get; set; }

        /// <summary>
        /// Obtiene el tipo de cambio actual como representación de cadena.
        /// </summary>
        public string TipoCambioStr { get; set; } = string.Empty;

        /// <summary>
        /// Obtiene o establece el tipo de operación que se realiza con la moneda.
        /// </summary>
        public string Operacion { get; set; } = string.Empty;

        /// <summary>
        /// Obtiene o establece la imagen asociada a esta instancia.
        /// </summary>
        public System.Drawing.Image Icono { get; set; }
        
        /// <summary>
        /// Obtiene o establece la representación en bytes del valor icono actual.
        /// </summary>
        public byte[] IconoByte { get; set; }

        /// <summary>
        /// Obtiene o establece el valor del estado de activación en formato de facturación (CFDI).
        /// </summary>
        public int ActivoCFDIInt { get; set; }

        /// <summary>
        /// Obtiene o establece un valor que indica si la funcionalidad CFDI está habilitada.
        /// </summary>
        public bool ActivoCFDI { get; set; }

        /// <summary>
        /// Used only for the local zzmonedas table.
        /// </summary>
        private claseConexion ClassCon = new claseConexion();

        /// <summary>
        /// Provides the row-count check and the byte-to-image conversion used by the constructor.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="claseMonedasLocal"/>.
        /// </summary>
        public claseMonedasLocal() { }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="claseMonedasLocal"/> con los detalles de la moneda especificada por su identificador.
        /// </summary>
        /// <remarks>Las propiedades de la moneda se rellenarán según los datos recuperados de la base de datos. Si la moneda especificada no existe o no se puede cargar, las propiedades no se inicializarán.</remarks>
        /// <param name="idmoneda">El identificador único de la moneda que se va a recuperar.</param>
        public claseMonedasLocal(int idmoneda)
        {
            // The id is an int, so it goes into the query as digits only.
            System.Data.DataTable DT = LeerMonedas(idmoneda);
            // --
            if (ClassAb.DatatableWhithRows(DT))
            {
                // Columns are read by name and converted without a null check; a DBNull in any of
                // these numeric columns throws here and aborts construction.
                IdMoneda = Convert.ToInt32(DT.Rows[0]["mon_id"]);
                Uno = Convert.ToInt32(DT.Rows[0]["mon_uno"]);
                Dos = Convert.ToInt32(DT.Rows[0]["mon_dos"]);
                Descripcion = DT.Rows[0]["mon_descripcion"].ToString();
                Simbolo = DT.Rows[0]["mon_simbolo"].ToString();
                ClaveSat = DT.Rows[0]["mon_clavesat"].ToString();
                // Decimales and DecimalesStr come from the same column so the text and numeric
                // forms always match.
                Decimales = Convert.ToInt32(DT.Rows[0]["mon_decimales"]);
                DecimalesStr = DT.Rows[0]["mon_decimales"].ToString();
                // Convert.ToDecimal uses the current culture when the column comes back as text.
                TipoCambio = Convert.ToDecimal(DT.Rows[0]["mon_tipocambio"]);
                TipoCambioStr = DT.Rows[0]["mon_tipocambio"].ToString();
                Operacion = DT.Rows[0]["mon_operacion"].ToString();
                // Reset before the try so a failed icon read leaves IconoByte null and Icono
                // unset.
                IconoByte = null;
                // ---
                try
                {
                    // A DBNull or non-binary column makes this cast throw; the empty catch lets
                    // construction go on without an icon.
                    IconoByte = (byte[])DT.Rows[0]["mon_icono"];
                    Icono = ClassAb.ByteArrayToImage(IconoByte);
                }
                catch (Exception) { }
                // ---
                ActivoCFDIInt = Convert.ToInt32(DT.Rows[0]["mon_activoencfdi"]);
                // Convert.ToBoolean treats any non-zero value as true, so ActivoCFDI is true for 2
                // as well as 1.
                ActivoCFDI = Convert.ToBoolean(DT.Rows[0]["mon_activoencfdi"]);
            }
        }

        /// <summary>
        /// Actualiza la información de una moneda específica en esta base de datos con los valores proporcionados.
        /// </summary>
        /// <remarks>Este método realiza una actualización basada en el ID de moneda y el correlativo suministrados. Asegúrese de proporcionar los valores correctos para todos los parámetros, ya que afectarán a los registros correspondientes de la base de datos.</remarks>
        /// <param name="Consecutivo">El número consecutivo único asociado a la actualización de la moneda.</param>
        /// <param name="IdMoneda">El identificador único de la moneda que se va a actualizar.</param>
        /// <param name="Uno">El valor enviado a la columna uno, normalmente se envia como 0.</param>
        /// <param name="Dos">El valor enviado a la columna dos, normalmente se envia como 0.</param>
        /// <param name="Descripcion">La descripción descriptiva de la moneda.</param>
        /// <param name="Simbolo">El símbolo de la moneda. No debe ser nulo ni estar vacío; normalmente se usa el ISO 4217. <example>Por ejemplo, para el peso mexicano, el símbolo puede ser "MXN".</example></param>
        /// <param name="ClaveSat">La clave de catalogo: SAT correspondiente a la moneda.</param>
        /// <param name="Decimales">La cantidad de digitos decimales. Debe ser un número entero cuando menos 2 máximo 8.<example>Por ejemplo, el Peso mexicano tiene 2 decimales, mientras que el bitcóin tiene 8</example></param>
        /// <param name="Operacion">El tipo de operación que se realiza con la moneda. Debe ser un parámetro válido en el sistema.</param>
        /// <param name="Icono">Una matriz de bytes que representa la imagen del icono que se va a asignar.</param>
        /// <param name="ActivoCfdi">El estado de activación de CFDI que se va a configurar para la moneda. Utilice un valor distinto de cero para habilitar el CFDI.</param>
        /// <param name="Statuss">El valor entero del estado que se va a configurar para la moneda.</param>
        /// <returns>Es true si la actualización se realiza correctamente; de lo contrario, false.</returns>
        public bool UpdateMoneda(long Consecutivo, int IdMoneda, int Uno, int Dos, string Descripcion, string Simbolo, string ClaveSat, int Decimales, string Operacion, byte[] Icono, int ActivoCfdi, int Statuss)
        {
            // Rewrites every column except mon_tipocambio, which only UpdateTipoCambio changes.
            StringBuilder _SB = new StringBuilder();
            _SB.Append("UPDATE zzmonedas SET ");
            _SB.Append("mon_consecutivo = @mon_consecutivo, ");
            _SB.Append("mon_uno = @mon_uno, ");
            _SB.Append("mon_dos = @mon_dos, ");
            _SB.Append("mon_descripcion = @mon_descripcion, ");
            _SB.Append("mon_simbolo = @mon_simbolo, ");
            _SB.Append("mon_clavesat = @mon_clavesat, ");
            _SB.Append("mon_decimales = @mon_decimales, ");
            _SB.Append("mon_operacion = @mon_operacion, ");
            _SB.Append("mon_icono = @mon_icono, ");
            _SB.Append("mon_activoencfdi = @mon_activoencfdi, ");
            _SB.Append("mon_status = @mon_status ");
            _SB.Append("WHERE mon_id = @mon_id");
            // --
            SqlCommand CmdA = new SqlCommand(_SB.ToString());
            // All twelve values are parameters; a null Icono must be DBNull.Value for the parameter
            // to accept it.
            CmdA.Parameters.AddWithValue("@mon_consecutivo", Consecutivo);
            CmdA.Parameters.AddWithValue("@mon_id", IdMoneda);
            CmdA.Parameters.AddWithValue("@mon_uno", Uno);
            CmdA.Parameters.AddWithValue("@mon_dos", Dos);
            CmdA.Parameters.AddWithValue("@mon_descripcion", Descripcion);
            CmdA.Parameters.AddWithValue("@mon_simbolo", Simbolo);
            CmdA.Parameters.AddWithValue("@mon_clavesat", ClaveSat);
            CmdA.Parameters.AddWithValue("@mon_decimales", Decimales);
            CmdA.Parameters.AddWithValue("@mon_operacion", Operacion);
            CmdA.Parameters.Add("@mon_icono", SqlDbType.VarBinary, -1).Value = (object)Icono ?? DBNull.Value;
            CmdA.Parameters.AddWithValue("@mon_activoencfdi", ActivoCfdi);
            CmdA.Parameters.AddWithValue("@mon_status", Statuss);
            // --
            return ClassCon.EjecutarComandoLocal(CmdA);
        }

        /// <summary>
        /// Actualiza el tipo de cambio de la moneda identificada por su IdMoneda en la base de datos local.
        /// </summary>
        /// <param name="IdMoneda">El identificador único de la moneda a actualizar.</param>
        /// <param name="TipoCambio">El valor del tipo de cambio actualizado que se configurará para la moneda.</param>
        /// <returns>Es true si el tipo de cambio se actualiza correctamente; de lo contrario, false.</returns>
        public bool UpdateTipoCambio(int IdMoneda, string TipoCambio)
        {
            // Changes only the rate; the consecutivo is left as it is.
            StringBuilder _SB = new StringBuilder();
            _SB.Append("UPDATE zzmonedas SET ");
            _SB.Append("mon_tipocambio = @mon_tipocambio ");
            _SB.Append("WHERE mon_id = @mon_id");
            // --
            SqlCommand CmdA = new SqlCommand(_SB.ToString());
            // The rate goes in as a string parameter, so SQL Server converts it to the column
            // type.
            CmdA.Parameters.AddWithValue("@mon_id", IdMoneda);
            CmdA.Parameters.AddWithValue("@mon_tipocambio", TipoCambio);
            // --
            return ClassCon.EjecutarComandoLocal(CmdA);
        }

        /// <summary>
        /// Obtiene una tabla de datos que contiene las monedas activas.
        /// </summary>
        /// <returns>Un <see cref="System.Data.DataTable"/> que contiene las monedas activas.</returns>
        public System.Data.DataTable LeerMonedas()
        {
            // Only active currencies, in id order so lists stay stable.
            string SSql = "SELECT * ";
            SSql += "FROM zzmonedas ";
            SSql += "WHERE mon_status = 1 ";
            SSql += "ORDER BY mon_id ASC";
            // --
            return ClassCon.LeerTablaLocal(SSql);
        }

        /// <summary>
        /// Obtiene una tabla de datos con la información de las monedas asociadas al identificador proporcionado.
        /// </summary>
        /// <param name="idmoneda">El identificador único de la moneda cuyos registros se quieren recuperar.</param>
        /// <returns>Un objeto <see cref="System.Data.DataTable"/> que contiene los registros de la moneda que coinciden con el identificador especificado.</returns>
        public System.Data.DataTable LeerMonedas(int idmoneda)
        {
            // Reads by id regardless of status, so inactive currencies still load in the
            // constructor.
            string SSql = "SELECT * ";
            SSql += "FROM zzmonedas ";
            SSql += "WHERE mon_id = " + idmoneda.ToString();
            // --
            return ClassCon.LeerTablaLocal(SSql);
        }
        
        /// <summary>
        /// Genera una tabla de datos que contiene la clave SAT combinada con la descripción de la moneda.
        /// </summary>
        public System.Data.DataTable LeerMonedasFormateadas()
        {
            // Builds a two-column table for display; both columns are strings even though the id
            // is numeric.
            System.Data.DataTable DT = LeerMonedas();
            System.Data.DataTable DT2 = new System.Data.DataTable();
            DT2.Columns.Add("mon_id", typeof(string));
            DT2.Columns.Add("mon_descripcion", typeof(string));
            // Each label is "SAT key | DESCRIPTION IN UPPERCASE"; for example a key of MXN with
            // "Peso mexicano" gives "MXN | PESO MEXICANO".
            foreach (System.Data.DataRow Row in DT.Rows)
            {
                // --
                int Id = Convert.ToInt32(Row["mon_id"]);
                // --
                string ClaveSat = Row["mon_clavesat"].ToString();
                // --
                string Descripcion = Row["mon_descripcion"].ToString();
                // --
                string Etiqueta = ClaveSat + " | " + Descripcion.ToUpper();
                // --
                // Agregamos los datos a la tabla
                DT2.Rows.Add(Id, Etiqueta);
            }
            // --
            return DT2;
        }

        /// <summary>
        /// Genera una tabla de datos que contiene todas monedas activas en formato mejorado.
        /// </summary>
        public System.Data.DataTable LeerMonedasFormateadasSeleccion()
        {
            // Same as LeerMonedasFormateadas, but with an extra first row.
            System.Data.DataTable DT = LeerMonedas();
            System.Data.DataTable DT2 = new System.Data.DataTable();
            DT2.Columns.Add("mon_id", typeof(string));
            DT2.Columns.Add("mon_descripcion", typeof(string));
            // Added first so "0 | TODAS" heads the list; id 0 stands for "all currencies" and must
            // not collide with a real mon_id.
            DT2.Rows.Add(0, "0 | TODAS");
            foreach (System.Data.DataRow Row in DT.Rows)
            {
                // --
                int Id = Convert.ToInt32(Row["mon_id"]);
                // --
                string ClaveSat = Row["mon_clavesat"].ToString();
                // --
                string Descripcion = Row["mon_descripcion"].ToString();
                // --
                string Etiqueta = ClaveSat + " | " + Descripcion.ToUpper();
                // --
                // Agregamos los datos a la tabla
                DT2.Rows.Add(Id, Etiqueta);
            }
            // --
            return DT2;
        }

        /// <summary>
        /// Obtiene el identificador de la moneda primaria (uno).
        /// </summary>
        /// <returns>El identificador de la moneda primaria.</returns>
        public int LeerMonedaUnoId()
        {
            // Expects at most one active currency with mon_uno = 1; if several exist, which id
            // comes back depends on LeerIntLocal.
            string SSql = "SELECT ";
            SSql += "mon_id ";
            SSql += "FROM zzmonedas ";
            SSql += "WHERE mon_status = ";
            SSql += "1 ";
            SSql += "AND mon_uno = 1";
            // --
            return ClassCon.LeerIntLocal(SSql);
        }
        
        /// <summary>
        /// Obtiene el identificador de la moneda secundaria (dos).
        /// </summary>
        /// <returns>El identificador de la moneda secundaria.</returns>
        public int LeerMonedaDosId()
        {
            // Same rule for the secondary currency; status is filtered to active first.
            string SSql = "SELECT ";
            SSql += "mon_id ";
            SSql += "FROM zzmonedas ";
            SSql += "WHERE mon_status =  ";
            SSql += "1 ";
            SSql += " AND mon_dos = 1";
            // --
            return ClassCon.LeerIntLocal(SSql);
        }

        /// <summary>
        /// Obtiene una tabla de datos con las monedas activas que se pueden utilizar en la configuración CFDI.
        /// </summary>
        /// <returns>Un <see cref="System.Data.DataTable"/> que contiene las monedas activas habilitadas para el CFDI.</returns>
        public System.Data.DataTable LeerMonedasCfdis()
        {
            // Both flags must equal 1; other non-zero values of mon_activoencfdi are left out here
            // even though the constructor reads them as true.
            string SSql = "SELECT * ";
            SSql += "FROM zzmonedas ";
            SSql += "WHERE mon_status = 1 ";
            SSql += "AND mon_activoencfdi = 1 ";
            SSql += "ORDER BY mon_id ASC";
            // --
            return ClassCon.LeerTablaLocal(SSql);
        }

        /// <summary>
        /// Obtiene el identificador único de la moneda correspondiente a la clave SAT especificada.
        /// </summary>
        /// <param name="Clave">La clave SAT de la moneda cuyo identificador se desea obtener. No debe ser nula ni estar vacía.</param>
        /// <returns>El identificador numérico de la moneda correspondiente a la clave dada.</returns>
        public int LeerMonedaIdPorClave(string Clave)
        {
            // Matches only active currencies with that exact SAT key; a null key becomes an empty
            // string.
            string SSql = "SELECT ";
            SSql += "mon_id ";
            SSql += "FROM zzmonedas ";
            SSql += "WHERE mon_status = ";
            SSql += "1 ";
            // Single quotes in the key are doubled to keep it inside the literal.
            SSql += "AND mon_clavesat = '" + (Clave ?? string.Empty).Replace("'", "''") + "'";
            // --
            return ClassCon.LeerIntLocal(SSql);
        }

        /// <summary>
        /// Recupera el valor máximo consecutivo de la última moneda importada desde la tabla <c>zzmonedas</c> de la base de datos local.
        /// </summary>
        /// <returns>Una cadena que representa el consecutivo máximo del último registro de moneda importado.</returns>
        public string LeerUltimaImportacion()
        {
            // Includes inactive rows, so the bound for the next incremental pull covers changes to
            // deactivated currencies too.
            string SSql = "SELECT ";
            SSql += "MAX(mon_consecutivo) AS mon_consecutivo ";
            SSql += "FROM zzmonedas ";
            // --
            return ClassCon.LeerStringLocal(SSql, true);
        }
    }
}
