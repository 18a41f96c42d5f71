/*
 * Builds and runs SQL for customers, their pets, veterinary consultations and customer e-mail
 * addresses against three stores: a cloud MySQL database reached through claseConexion's NubeMy
 * methods, a second cloud reached through LeerTablaNube, and a local store reached through the
 * Local methods. Reads return a DataTable or a single value. Pet and consultation writes are
 * parameterised MySqlCommand objects executed at once and report success as a bool. The e-mail
 * write methods and the customer id helpers only return SQL text, which the caller joins into a
 * script and runs. Local zz tables receive copies of cloud e-mail rows with their cloud ids kept.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Data access for customers, pets and consultations on the cloud MySQL store; every method
    /// goes through the single claseConexion instance below.
    /// </summary>
    public class claseClientesaNubeMy
    {
        #region OBJETOS
        /// <summary>
        /// Shared connection helper; each query or command in this class is handed to it and it
        /// performs the actual read or execution.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        #endregion

        #region LECTURAS
        /// <summary>
        /// Returns one customer joined to its address row, and only when the customer is active and
        /// has an active address marked favourite. A customer with no such address yields an empty
        /// table, and one with several active favourite addresses yields one row per address. The
        /// RFC and business name come from that address row. IdCliente is an int, so the quoted
        /// literal holds only digits and MySQL compares it numerically against cli_id.
        /// </summary>
        public DataTable LeerCliente(int IdCliente)
        {
            string cadsql = "SELECT ";
            cadsql += "cli_id, ";
            cadsql += "cli_numero, ";
            cadsql += "cli_nombre, ";
            cadsql += "cli_contacto, ";
            cadsql += "cli_telefono, ";
            cadsql += "cli_celular, ";
            cadsql += "cli_fechaalta, ";
            cadsql += "cli_fechaespecial, ";
            cadsql += "cli_ultimavisita, ";
            cadsql += "cli_idescala, ";
            cadsql += "cli_nombreescala, ";
            cadsql += "cli_idescalafija, ";
            cadsql += "cli_idescaladescuento, ";
            cadsql += "cli_idescaladescuentofija, ";
            cadsql += "cli_idruta, ";
            cadsql += "cli_idatendidopor, ";
            cadsql += "cli_idformapago, ";
            cadsql += "cli_idmetodopago, ";
            cadsql += "cli_idusocfdi, ";
            cadsql += "cli_referenciacuenta, ";
            cadsql += "cli_condiciones, ";
            cadsql += "cli_credito, ";
            cadsql += "cli_limitecreditom1, ";
            cadsql += "cli_limitecreditom2, ";
            cadsql += "cli_diascredito, ";
            cadsql += "cli_saldoapartado, ";
            cadsql += "cli_diasapartado, ";
            cadsql += "cli_saldodomicilio, ";
            cadsql += "cli_saldoafavor, ";
            cadsql += "cli_numerolicencia, ";
            cadsql += "cli_vencimientolicencia, ";
            cadsql += "cli_otraidentificacion, ";
            cadsql += "cli_esempleado, ";
            cadsql += "cli_atendidopor, ";
            cadsql += "cli_foto, ";
            cadsql += "cli_observaciones, ";
            cadsql += "cli_idempresa, ";
            cadsql += "cli_facturasiempre, ";
            cadsql += "cli_retenerimpuestos, ";
            cadsql += "cli_status, ";
            cadsql += "cli_idhorario, ";
            cadsql += "cli_creditopass, ";
            cadsql += "cli_pagare, ";
            cadsql += "clid_rfc, ";
            cadsql += "clid_razonsocial ";
            cadsql += "FROM clientes ";
            cadsql += "INNER JOIN clientesdirecciones ";
            cadsql += "ON cli_id = clid_idcliente ";
            cadsql += "WHERE cli_status = 1 ";
            cadsql += " AND clid_status = 1 ";
            cadsql += " AND clid_favorita = 1 ";
            cadsql += @" AND cli_id = '" + IdCliente.ToString() + "'";

            return ClassC.LeerTablaNubeMy(cadsql);
        }
        /// <summary>
        /// Lists every customer id, inactive ones included, because there is no status filter;
        /// ascending order gives the caller a stable sequence to walk.
        /// </summary>
        public DataTable LeerClienteTodos()
        {
            string cadsql = "SELECT ";
            cadsql += "cli_id ";
            cadsql += "FROM clientes ";
            cadsql += "ORDER BY cli_id ASC; ";

            return ClassC.LeerTablaNubeMy(cadsql);
        }
        /// <summary>
        /// Finds cli_id from the customer number. A null number is turned into an empty string, and
        /// EscapeString escapes quotes so the value stays inside the quoted literal.
        /// </summary>
        public int LeerClienteIdPorNumero(string numero)
        {
            string cadsql = "SELECT ";
            cadsql += "cli_id ";
            cadsql += "FROM clientes ";
            cadsql += @"WHERE cli_numero = '" + MySqlHelper.EscapeString(numero ?? string.Empty) + "'";

            return ClassC.LeerIntNubeMy(cadsql);
        }
        public string SiguienteIdClienteNew(string idcliente)
        {
            return "SET " + idcliente + " = (SELECT MAX(cli_id) + 1 FROM clientes); " + Environment.NewLine;
        }
        /// <summary>
        /// Same pattern as SiguienteIdClienteNew but over cli_consecutivo; the value is computed
        /// when the script runs, not when this string is built.
        /// </summary>
        public string SiguienteConsecutivo(string consecutivo)
        {
            return "SET " + consecutivo + " = (SELECT MAX(cli_consecutivo) + 1 FROM clientes);" + Environment.NewLine;
        }
        /// <summary>
        /// Inserts a pet under an id the caller supplies, such as one from LeerSiguienteIdMascota,
        /// since the statement sets mas_id explicitly. It returns whatever EjecutarComandoNubeMy
        /// reports for the execution.
        /// </summary>
        public bool InsertMascota(int idmascota, string nombre, string especie, string raza, string edad, string comentarios, int idcliente, int statuss)
        {
            MySqlCommand Cmd = new MySqlCommand("INSERT clientesmascotas" + "(" +
            "mas_id," +
            "mas_nombre," +
            "mas_especie," +
            "mas_raza," +
            "mas_edad," +
            "mas_comentarios," +
            "mas_idcliente," +
            "mas_status" + ")" +
            "VALUES " + "(" +
            "@mas_id," +
            "@mas_nombre," +
            "@mas_especie," +
            "@mas_raza," +
            "@mas_edad," +
            "@mas_comentarios," +
            "@mas_idcliente," +
            "@mas_status" + ")");
            // Each parameter is declared with its MySQL type first and given a value by name
            // afterwards, so every name here must match a placeholder in the SQL text exactly.
            Cmd.Parameters.Add("@mas_id", MySqlDbType.Int32);
            Cmd.Parameters.Add("@mas_nombre", MySqlDbType.String);
            Cmd.Parameters.Add("@mas_especie", MySqlDbType.String);
            Cmd.Parameters.Add("@mas_raza", MySqlDbType.String);
            Cmd.Parameters.Add("@mas_edad", MySqlDbType.String);
            Cmd.Parameters.Add("@mas_comentarios", MySqlDbType.String);
            Cmd.Parameters.Add("@mas_idcliente", MySqlDbType.Int32);
            Cmd.Parameters.Add("@mas_status", MySqlDbType.Int32);
            Cmd.Parameters["@mas_id"].Value = idmascota;
            Cmd.Parameters["@mas_nombre"].Value = nombre;
            Cmd.Parameters["@mas_especie"].Value = especie;
            Cmd.Parameters["@mas_raza"].Value = raza;
            Cmd.Parameters["@mas_edad"].Value = edad;
            Cmd.Parameters["@mas_comentarios"].Value = comentarios;
            Cmd.Parameters["@mas_idcliente"].Value = idcliente;
            Cmd.Parameters["@mas_status"].Value = statuss;

            return ClassC.EjecutarComandoNubeMy(Cmd);
        }
        /// <summary>
        /// Rewrites the descriptive fields only; the owner (mas_idcliente) and mas_status are left
        /// as they were.
        /// </summary>
        public bool UpdateMascota(int idmascota, string nombre, string especie, string raza, string edad, string comentarios)
        {
            MySqlCommand Cmd = new MySqlCommand("UPDATE clientesmascotas SET " +
            "mas_nombre = @mas_nombre, " +
            "mas_especie = @mas_especie, " +
            "mas_raza = @mas_raza, " +
            "mas_edad = @mas_edad, " +
            "mas_comentarios = @mas_comentarios " +
            "WHERE mas_id = @mas_id");
            Cmd.Parameters.Add("@mas_id", MySqlDbType.Int32);
            Cmd.Parameters.Add("@mas_nombre", MySqlDbType.String);
            Cmd.Parameters.Add("@mas_especie", MySqlDbType.String);
            Cmd.Parameters.Add("@mas_raza", MySqlDbType.String);
            Cmd.Parameters.Add("@mas_edad", MySqlDbType.String);
            Cmd.Parameters.Add("@mas_comentarios", MySqlDbType.String);
            Cmd.Parameters["@mas_id"].Value = idmascota;
            Cmd.Parameters["@mas_nombre"].Value = nombre;
            Cmd.Parameters["@mas_especie"].Value = especie;
            Cmd.Parameters["@mas_raza"].Value = raza;
            Cmd.Parameters["@mas_edad"].Value = edad;
            Cmd.Parameters["@mas_comentarios"].Value = comentarios;

            return ClassC.EjecutarComandoNubeMy(Cmd);
        }
        /// <summary>
        /// Soft delete that sets mas_status to 0. LeerMascotas filters on status 1, so the pet
        /// disappears from lists, but LeerMascotaSingle still returns it.
        /// </summary>
        public bool DeleteMascota(int idmascota)
        {
            MySqlCommand Cmd = new MySqlCommand("UPDATE clientesmascotas SET " +
            "mas_status = 0 " +
            "WHERE " +
            "mas_id = @mas_id");
            Cmd.Parameters.Add("@mas_id", MySqlDbType.Int32);
            Cmd.Parameters["@mas_id"].Value = idmascota;

            return ClassC.EjecutarComandoNubeMy(Cmd);
        }
        /// <summary>
        /// Stores copies of the pet's name, species, breed and age and the customer's name on the
        /// consultation row itself. UpdateMascota never touches this table, so later pet edits
        /// leave existing consultations unchanged. The id is supplied by the caller, such as one
        /// from LeerSiguienteIdConsulta.
        /// </summary>
        public bool InsertConsulta(int idconsulta, int idmascota, string nombre, string especie, string raza, string edad, int idcliente, string cliente,
            DateTime fecha, DateTime fechasiguiente, decimal total, string comentarios, int statuss)
        {
            MySqlCommand Cmd = new MySqlCommand("INSERT veterinaria" + "(" +
            "vet_id," +
            "vet_idmascota," +
            "vet_nombre," +
            "vet_especie," +
            "vet_raza," +
            "vet_edad," +
            "vet_idcliente," +
            "vet_cliente," +
            "vet_fecha," +
            "vet_fechasiguiente," +
            "vet_total," +
            "vet_comentarios," +
            "vet_status" + ")" +
            "VALUES " + "(" +
            "@vet_id," +
            "@vet_idmascota," +
            "@vet_nombre," +
            "@vet_especie," +
            "@vet_raza," +
            "@vet_edad," +
            "@vet_idcliente," +
            "@vet_cliente," +
            "@vet_fecha," +
            "@vet_fechasiguiente," +
            "@vet_total," +
            "@vet_comentarios," +
            "@vet_status" + ")");
            Cmd.Parameters.Add("@vet_id", MySqlDbType.Int32);
            Cmd.Parameters.Add("@vet_idmascota", MySqlDbType.Int32);
            Cmd.Parameters.Add("@vet_nombre", MySqlDbType.String);
            Cmd.Parameters.Add("@vet_especie", MySqlDbType.String);
            Cmd.Parameters.Add("@vet_raza", MySqlDbType.String);
            Cmd.Parameters.Add("@vet_edad", MySqlDbType.String);
            Cmd.Parameters.Add("@vet_idcliente", MySqlDbType.Int32);
            Cmd.Parameters.Add("@vet_cliente", MySqlDbType.String);
            Cmd.Parameters.Add("@vet_fecha", MySqlDbType.DateTime);
            Cmd.Parameters.Add("@vet_fechasiguiente", MySqlDbType.DateTime);
            Cmd.Parameters.Add("@vet_total", MySqlDbType.Decimal);
            Cmd.Parameters.Add("@vet_comentarios", MySqlDbType.String);
            Cmd.Parameters.Add("@vet_status", MySqlDbType.Int32);
            Cmd.Parameters["@vet_id"].Value = idconsulta;
            Cmd.Parameters["@vet_idmascota"].Value = idmascota;
            Cmd.Parameters["@vet_nombre"].Value = nombre;
            Cmd.Parameters["@vet_especie"].Value = especie;
            Cmd.Parameters["@vet_raza"].Value = raza;
            Cmd.Parameters["@vet_edad"].Value = edad;
            Cmd.Parameters["@vet_idcliente"].Value = idcliente;
            Cmd.Parameters["@vet_cliente"].Value = cliente;
            Cmd.Parameters["@vet_fecha"].Value = fecha;
            Cmd.Parameters["@vet_fechasiguiente"].Value = fechasiguiente;
            Cmd.Parameters["@vet_total"].Value = total;
            Cmd.Parameters["@vet_comentarios"].Value = comentarios;
            Cmd.Parameters["@vet_status"].Value = statuss;

            return ClassC.EjecutarComandoNubeMy(Cmd);
        }
        /// <summary>
        /// Overwrites every column except vet_status, so an update never revives or hides a
        /// consultation.
        /// </summary>
        public bool UpdateConsulta(int idconsulta, int idmascota, string nombre, string especie, string raza, string edad, int idcliente, string cliente,
            DateTime fecha, DateTime fechasiguiente, decimal total, string comentarios)
        {
            MySqlCommand Cmd = new MySqlCommand("UPDATE veterinaria SET " +
            "vet_idmascota = @vet_idmascota, " +
            "vet_nombre = @vet_nombre, " +
            "vet_especie = @vet_especie, " +
            "vet_raza = @vet_raza, " +
            "vet_edad = @vet_edad, " +
            "vet_idcliente = @vet_idcliente, " +
            "vet_cliente = @vet_cliente, " +
            "vet_fecha = @vet_fecha, " +
            "vet_fechasiguiente = @vet_fechasiguiente, " +
            "vet_total = @vet_total, " +
            "vet_comentarios = @vet_comentarios " +
            "WHERE vet_id = @vet_id ");
            Cmd.Parameters.Add("@vet_id", MySqlDbType.Int32);
            Cmd.Parameters.Add("@vet_idmascota", MySqlDbType.Int32);
            Cmd.Parameters.Add("@vet_nombre", MySqlDbType.String);
            Cmd.Parameters.Add("@vet_especie", MySqlDbType.String);
            Cmd.Parameters.Add("@vet_raza", MySqlDbType.String);
            Cmd.Parameters.Add("@vet_edad", MySqlDbType.String);
            Cmd.Parameters.Add("@vet_idcliente", MySqlDbType.Int32);
            Cmd.Parameters.Add("@vet_cliente", MySqlDbType.String);
            Cmd.Parameters.Add("@vet_fecha", MySqlDbType.DateTime);
            Cmd.Parameters.Add("@vet_fechasiguiente", MySqlDbType.DateTime);
            Cmd.Parameters.Add("@vet_total", MySqlDbType.Decimal);
            Cmd.Parameters.Add("@vet_comentarios", MySqlDbType.String);
            Cmd.Parameters["@vet_id"].Value = idconsulta;
            Cmd.Parameters["@vet_idmascota"].Value = idmascota;
            Cmd.Parameters["@vet_nombre"].Value = nombre;
            Cmd.Parameters["@vet_especie"].Value = especie;
            Cmd.Parameters["@vet_raza"].Value = raza;
            Cmd.Parameters["@vet_edad"].Value = edad;
            Cmd.Parameters["@vet_idcliente"].Value = idcliente;
            Cmd.Parameters["@vet_cliente"].Value = cliente;
            Cmd.Parameters["@vet_fecha"].Value = fecha;
            Cmd.Parameters["@vet_fechasiguiente"].Value = fechasiguiente;
            Cmd.Parameters["@vet_total"].Value = total;
            Cmd.Parameters["@vet_comentarios"].Value = comentarios;

            return ClassC.EjecutarComandoNubeMy(Cmd);
        }
        /// <summary>
        /// Soft delete; status 0 removes the consultation from all three LeerConsultas overloads,
        /// which filter on vet_status = 1.
        /// </summary>
        public bool DeleteConsulta(int idconsulta)
        {
            MySqlCommand Cmd = new MySqlCommand("UPDATE veterinaria SET " +
            "vet_status = 0 " +
            "WHERE " +
            "vet_id = @vet_id");
            Cmd.Parameters.Add("@vet_id", MySqlDbType.Int32);
            Cmd.Parameters["@vet_id"].Value = idconsulta;

            return ClassC.EjecutarComandoNubeMy(Cmd);
        }
        /// <summary>
        /// IFNULL makes an empty table give 1; with a highest mas_id of 41 the result is 42. It
        /// covers deleted pets too, since status is not filtered.
        /// </summary>
        public int LeerSiguienteIdMascota()
        {
            string strsql = "SELECT IFNULL(MAX(mas_id), 0) + 1 FROM clientesmascotas";
            return ClassC.LeerIntNubeMy(strsql);
        }
        /// <summary>
        /// No status filter, so soft-deleted pets are returned as well.
        /// </summary>
        public DataTable LeerMascotaSingle(int idmascota)
        {
            string strsql = "SELECT * ";
            strsql += "FROM clientesmascotas ";
            strsql += "WHERE mas_id = " + idmascota.ToString();

            return ClassC.LeerTablaNubeMy(strsql);
        }
        /// <summary>
        /// Only the customer's active pets, sorted alphabetically by name for display.
        /// </summary>
        public DataTable LeerMascotas(int idcliente)
        {
            string strsql = "SELECT * ";
            strsql += "FROM clientesmascotas ";
            strsql += "WHERE mas_status = 1 ";
            strsql += " AND mas_idcliente = " + idcliente.ToString();
            strsql += " ORDER BY mas_nombre ASC";

            return ClassC.LeerTablaNubeMy(strsql);
        }
        /// <summary>
        /// Same next-id rule as for pets: 1 on an empty table, otherwise the highest vet_id plus
        /// one.
        /// </summary>
        public int LeerSiguienteIdConsulta()
        {
            string strsql = "SELECT IFNULL(MAX(vet_id), 0) + 1 FROM veterinaria";
            return ClassC.LeerIntNubeMy(strsql);
        }
        /// <summary>
        /// Fetches by id regardless of status.
        /// </summary>
        public DataTable LeerConsultaSingle(int idconsulta)
        {
            string strsql = "SELECT * ";
            strsql += "FROM veterinaria ";
            strsql += "WHERE vet_id = " + idconsulta.ToString();

            return ClassC.LeerTablaNubeMy(strsql);
        }
        /// <summary>
        /// Matches consultations whose pet name starts with letra or whose customer name contains
        /// it anywhere. A null or empty letra matches every active row. When limite is true,
        /// MySQL's LIMIT offset,count applies: inicio 20 and tamanio 10 return the 21st to 30th
        /// rows of the newest-first order.
        /// </summary>
        public DataTable LeerConsultas(string letra, bool limite, int inicio, int tamanio)
        {
            // The escaped text is used inside both LIKE patterns; EscapeString does not escape %
            // or _, so those still act as wildcards.
            string letraSegura = MySqlHelper.EscapeString(letra ?? string.Empty);
            string strsql = "SELECT * ";
            strsql += "FROM veterinaria ";
            strsql += "WHERE vet_status = 1 ";
            strsql += " AND (vet_nombre LIKE '" + letraSegura + "%' ";
            strsql += " OR vet_cliente LIKE '%" + letraSegura + "%') ";
            strsql += " ORDER BY vet_fecha DESC ";

            if (limite)
            {
                strsql += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }
            return ClassC.LeerTablaNubeMy(strsql);
        }
        /// <summary>
        /// Filters by calendar year and, when Mes is positive, by month too. Mes 0 returns the
        /// whole year.
        /// </summary>
        public DataTable LeerConsultas(int Anio, int Mes)
        {
            string strsql = "SELECT * ";
            strsql += "FROM veterinaria ";
            strsql += "WHERE vet_status = 1 ";
            strsql += " AND YEAR(vet_fecha) = " + Anio.ToString();
            // Any Mes of 0 or less skips the month condition instead of matching nothing.
            if (Mes > 0)
            {
                strsql += " AND MONTH(vet_fecha) = " + Mes.ToString();
            }
            strsql += " ORDER BY vet_fecha DESC";

            return ClassC.LeerTablaNubeMy(strsql);
        }
        /// <summary>
        /// Both bounds are inclusive and compare only the date part, so time of day is ignored.
        /// Passing the same day twice returns every consultation on that day.
        /// </summary>
        public DataTable LeerConsultas(DateTime FechaInicio, DateTime FechaFin)
        {
            string strsql = "SELECT * ";
            strsql += "FROM veterinaria ";
            strsql += "WHERE vet_status = 1 ";
            // The dates are formatted as yyyy-MM-dd, the form MySQL reads as a DATE literal
            // whatever the machine's culture.
            strsql += " AND (DATE(vet_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            strsql += " AND DATE(vet_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "') ";
            strsql += " ORDER BY vet_fecha DESC";

            return ClassC.LeerTablaNubeMy(strsql);
        }
        /// <summary>
        /// Pages through customers whose cli_consecutivo is above the given value, ascending. The
        /// value is written unquoted, so it must be numeric text for the comparison to be numeric.
        /// inicio and tamanio work as in LeerConsultas.
        /// </summary>
        public DataTable LeerModoProtegidoClientes(string consecutivo, int inicio, int tamanio)
        {
            string strsql = "SELECT * ";
            strsql += "FROM clientes ";
            strsql += "WHERE cli_consecutivo > " + consecutivo;
            strsql += " ORDER BY cli_consecutivo ASC ";
            strsql += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();

            return ClassC.LeerTablaNubeMy(strsql);
        }
        #endregion
    }
    /// <summary>
    /// Chooses which cloud to read e-mails from: claseTemporal.NubeAmazon true selects the MySQL
    /// reader, false selects the other one.
    /// </summary>
    public class claseClientesCorreos
    {
        claseClientesCorreosNube ClassCteCor = new claseClientesCorreosNube();
        claseClientesCorreosNubeMy ClassCteCorMy = new claseClientesCorreosNubeMy();
        #region LECTURAS
        public DataTable LeerEmails(string clientes)
        {
            // This empty table is always replaced by one of the two branches below; it only gives
            // the variable a starting value.
            DataTable dtr = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dtr = ClassCteCorMy.LeerEmails(clientes);
            }
            else
            {
                dtr = ClassCteCor.LeerEmails(clientes);
            }
            return dtr;
        }
        #endregion
    }
    /// <summary>
    /// Builds SQL text for the cloud clientesemails table and for the local zzclientesemails copy,
    /// and reads the local copy directly. Write methods return statements ending in a semicolon so
    /// several can be joined into one script.
    /// </summary>
    public class claseClientesCorreosLocal
    {
        #region OBJETOS
        claseConexion ClassConexion = new claseConexion();
        #endregion
        #region PROPIEDADES
        /// <summary>
        /// Starts empty so a customer with no stored address never exposes null.
        /// </summary>
        public string Correo { get; set; } = string.Empty;
        #endregion
        #region CONSTRUCTORES
        public claseClientesCorreosLocal()
        {

        }
        /// <summary>
        /// Loads one address from the local copy by id. If no row is found Correo stays empty; if
        /// several rows match, the last one read wins.
        /// </summary>
        public claseClientesCorreosLocal(int idcorreo)
        {
            DataTable dtCorreo = LeerCorreo(idcorreo);
            if (dtCorreo != null)
            {
                foreach (DataRow r in dtCorreo.Rows)
                {
                    this.Correo = r["clie_correoelectronico"].ToString();
                }
            }
        }
        #endregion
        #region INSERTS
        /// <summary>
        /// IdCliente is written unquoted, so MySQL treats it as an expression: a literal number, or
        /// a session variable such as one assigned by the SET statement from SiguienteIdClienteNew.
        /// Only the address is escaped and quoted.
        /// </summary>
        public string InsertCorreoElectronicoCom(long Consecutivo, string IdCliente, string Correo, int Favorito, int Statuss)
        {
            string strsql = "INSERT clientesemails " +
            "(clie_consecutivo, " +
            "clie_idcliente, " +
            "clie_correoelectronico, " +
            "clie_favorito, " +
            "clie_status) " +
            "VALUES " +
            "({0}, " +
            "{1}, " +
            "'{2}', " +
            "{3}, " +
            "{4} " +
            "); ";
            return string.Format(strsql, Consecutivo, IdCliente, MySqlHelper.EscapeString(Correo ?? string.Empty), Favorito, Statuss);
        }
        #endregion
        #region UPDATE
        /// <summary>
        /// Besides the new address, clie_consecutivo is always reset to 0.
        /// </summary>
        public string UpdateCorreoCom(int IdCorreo, string Correo)
        {
            string strsql = "UPDATE clientesemails SET " +
            "clie_consecutivo = {0}, " +
            "clie_correoelectronico = '{1}' " +
            "WHERE clie_id = {2}; ";
            return string.Format(strsql, 0, MySqlHelper.EscapeString(Correo ?? string.Empty), IdCorreo);
        }
        /// <summary>
        /// Clears the favourite flag on all of a customer's addresses and resets their
        /// clie_consecutivo to 0. If it ran after the two-argument overload in the same script, it
        /// would also clear the address just marked, so it has to come first.
        /// </summary>
        public string Updatefavorito(int idcliente)
        {
            string strsql = "UPDATE clientesemails SET " +
            "clie_consecutivo = {0}, " +
            "clie_favorito = {1} " +
            "WHERE clie_idcliente = {2}; ";
            return string.Format(strsql, 0, 0, idcliente);
        }
        /// <summary>
        /// Sets the favourite flag on one address by its id and resets its clie_consecutivo to 0.
        /// </summary>
        public string Updatefavorito(int IdCorreo, int Favorito)
        {
            string strsql = "UPDATE clientesemails SET " +
            "clie_consecutivo = {0}, " +
            "clie_favorito = {1} " +
            "WHERE clie_id = {2}; ";
            return string.Format(strsql, 0, Favorito, IdCorreo);
        }
        #endregion
        #region DELETE
        /// <summary>
        /// A real DELETE, unlike the pet and consultation removals, which only change status.
        /// </summary>
        public string DeleteCorreoElectronicoCom(int idcorreo)
        {
            string strsql = "DELETE FROM clientesemails " +
            "WHERE clie_id = {0}; ";
            return string.Format(strsql, idcorreo);
        }
        #endregion
        #region LOCAL INSERTS
        /// <summary>
        /// Builds one INSERT per row into a single string; an empty table gives an empty string.
        /// Convert.ToInt64 and Convert.ToInt32 throw on DBNull, so every numeric column must hold a
        /// value.
        /// </summary>
        public string InsertCorElecLoc(DataTable dtCorreos)
        {
            string varrviento = string.Empty;
            foreach (DataRow r in dtCorreos.Rows)
            {
                long clie_consecutivo = Convert.ToInt64(r["clie_consecutivo"]);
                int clie_id = Convert.ToInt32(r["clie_id"]);
                int clie_idcliente = Convert.ToInt32(r["clie_idcliente"]);
                string clie_correoelectronico = r["clie_correoelectronico"].ToString();
                int clie_favorito = Convert.ToInt32(r["clie_favorito"]);
                int clie_status = Convert.ToInt32(r["clie_status"]);
                varrviento = varrviento + InsertCorElecLocSingle(clie_consecutivo, clie_id, clie_idcliente, clie_correoelectronico,
                    clie_favorito, clie_status);
            }
            return varrviento;
        }
        /// <summary>
        /// Keeps the cloud clie_id in the local copy, so ids read locally match the cloud rows.
        /// </summary>
        public string InsertCorElecLocSingle(long Consecutivo, int IdCorreo, int IdCliente, string Correo, int Favorito, int Statuss)
        {
            string strsql = "INSERT zzclientesemails " +
            "(clie_consecutivo, " +
            "clie_id, " +
            "clie_idcliente, " +
            "clie_correoelectronico, " +
            "clie_favorito, " +
            "clie_status) " +
            "VALUES " +
            "({0}, " +
            "{1}, " +
            "{2}, " +
            "'{3}', " +
            "{4}, " +
            "{5} " +
            "); ";
            return string.Format(strsql, Consecutivo, IdCorreo, IdCliente, MySqlHelper.EscapeString(Correo ?? string.Empty), Favorito, Statuss);
        }
        #endregion
        #region LOCAL DELETES
        /// <summary>
        /// Expects customer rows with a cli_id column and produces one DELETE per customer. This
        /// removes all of that customer's local addresses, so a fresh copy can be inserted with
        /// InsertCorElecLoc.
        /// </summary>
        public string DeleteCorreosElectronicos(DataTable dtClientes)
        {
            string varrviento = string.Empty;
            foreach (DataRow r in dtClientes.Rows)
            {
                int idcliente = Convert.ToInt32(r["cli_id"]);
                string strsql = "DELETE FROM zzclientesemails ";
                strsql += "WHERE clie_idcliente = {0}; ";
                strsql = string.Format(strsql, idcliente);
                varrviento = varrviento + strsql;
            }
            return varrviento;
        }
        #endregion
        #region LOCAL LECTURAS
        /// <summary>
        /// Reads the local copy by id with no status filter; the constructor above relies on it.
        /// </summary>
        public DataTable LeerCorreo(int IdCorreo)
        {
            string strsql = "SELECT * ";
            strsql += "FROM zzclientesemails ";
            strsql += "WHERE clie_id = " + IdCorreo.ToString();

            return ClassConexion.LeerTablaLocal(strsql);
        }
        /// <summary>
        /// Only active addresses of the customer, sorted alphabetically.
        /// </summary>
        public DataTable LeerCorreosElectronicos(int IdCliente)
        {
            string strsql = "SELECT * ";
            strsql += "FROM zzclientesemails ";
            strsql += "WHERE clie_status = 1 ";
            strsql += "AND clie_idcliente = " + IdCliente.ToString();
            strsql += " ORDER BY clie_correoelectronico ASC";

            return ClassConexion.LeerTablaLocal(strsql);
        }
        /// <summary>
        /// Returns the id of the customer's active favourite address as read by LeerIntLocal; the
        /// query does not decide which row is used if several are marked favourite.
        /// </summary>
        public int LeerCorreoFavorito(int IdCliente)
        {
            string cadsql = "SELECT ";
            cadsql += "clie_id ";
            cadsql += "FROM zzclientesemails ";
            cadsql += "WHERE clie_status = 1 ";
            cadsql += " AND clie_favorito = 1 ";
            cadsql += " AND clie_idcliente = " + IdCliente.ToString();

            return ClassConexion.LeerIntLocal(cadsql);
        }
        /// <summary>
        /// Same filter as LeerCorreoFavorito but returns the address text through LeerStringLocal.
        /// </summary>
        public string LeerCorreoFavoritoCuenta(int IdCliente)
        {
            string cadsql = "SELECT ";
            cadsql += "clie_correoelectronico ";
            cadsql += "FROM zzclientesemails ";
            cadsql += "WHERE clie_status = 1 ";
            cadsql += " AND clie_favorito = 1 ";
            cadsql += " AND clie_idcliente = " + IdCliente.ToString();

            return ClassConexion.LeerStringLocal(cadsql, false);
        }
        #endregion
    }
    /// <summary>
    /// Reads addresses from the non-MySQL cloud through LeerTablaNube, with no status filter.
    /// </summary>
    public class claseClientesCorreosNube
    {
        #region OBJETOS
        claseConexion ClassConexion = new claseConexion();
        #endregion

        #region LECTURAS
        public DataTable LeerEmails(string clientes)
        {
            string cadsql = "SELECT * ";
            cadsql += "FROM clientesemails ";
            // clientes is placed inside IN(...) as given, so it must be a comma-separated list of
            // ids; "3,7,9" becomes IN(3,7,9). An empty string produces IN(), which MySQL rejects,
            // so at least one id is needed.
            cadsql += "WHERE clie_idcliente IN(" + clientes + ")";

            return ClassConexion.LeerTablaNube(cadsql);
        }
        #endregion
    }
    /// <summary>
    /// Same query as claseClientesCorreosNube, sent to the MySQL cloud through LeerTablaNubeMy;
    /// claseClientesCorreos chooses between the two.
    /// </summary>
    public class claseClientesCorreosNubeMy
    {
        #region OBJETOS
        claseConexion ClassConexion = new claseConexion();
        #endregion

        #region LECTURAS
        public DataTable LeerEmails(string clientes)
        {
            string cadsql = "SELECT * ";
            cadsql += "FROM clientesemails ";
            // Same list rule as the other reader: a comma-separated id list placed inside IN(...)
            // as given, with at least one id.
            cadsql += "WHERE clie_idcliente IN(" + clientes + ")";

            return ClassConexion.LeerTablaNubeMy(cadsql);
        }
        #endregion
    }
}
