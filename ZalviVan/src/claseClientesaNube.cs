/*
 * Builds the SQL for clients, pets and veterinary consultations in the cloud database and passes
 * it to a claseConexion instance. Reads go through LeerTablaNube or LeerIntNube. Writes go through
 * EjecutarComandoNube as SqlCommand objects with typed parameters. SiguienteIdClienteNew and
 * SiguienteConsecutivo execute nothing; they only return T-SQL SET fragments for a caller to place
 * in a larger batch. Pets and consultations are deleted logically by setting their status to 0,
 * and new pet and consultation ids come from separate MAX+1 reads whose result the caller passes
 * to the insert.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace ZalviVan
{
    /// <summary>
    /// Clase para manejo de clientes en la nube (Internet)
    /// Consulta tablas: clientes, clientesmascotas, veterinaria
    /// </summary>
    public class claseClientesaNube
    {
        // CONEXIÓN A LA CLASE QUE REALIZA LAS CONSULTAS
        claseConexion ClassC = new claseConexion();

        // CONSTRUCTOR PUBLICO
        public claseClientesaNube() { }

        // Lee cliente por ID en nube
        public DataTable LeerCliente(int idcliente)
        {
            // The column list is one string built piece by piece, so every piece except the last
            // keeps its trailing comma and space. Besides the client columns, it brings back the
            // RFC and business name from the joined address row.
            string Sql = "SELECT ";
            Sql += "cli_id, ";
            Sql += "cli_numero, ";
            Sql += "cli_nombre, ";
            Sql += "cli_contacto, ";
            Sql += "cli_telefono, ";
            Sql += "cli_celular, ";
            Sql += "cli_fechaalta, ";
            Sql += "cli_fechaespecial, ";
            Sql += "cli_ultimavisita, ";
            Sql += "cli_idescala, ";
            Sql += "cli_nombreescala, ";
            Sql += "cli_idescalafija, ";
            Sql += "cli_idescaladescuento, ";
            Sql += "cli_idescaladescuentofija, ";
            Sql += "cli_idruta, ";
            Sql += "cli_idatendidopor, ";
            Sql += "cli_idformapago, ";
            Sql += "cli_idmetodopago, ";
            Sql += "cli_idusocfdi, ";
            Sql += "cli_referenciacuenta, ";
            Sql += "cli_condiciones, ";
            Sql += "cli_credito, ";
            Sql += "cli_limitecreditom1, ";
            Sql += "cli_limitecreditom2, ";
            Sql += "cli_diascredito, ";
            Sql += "cli_saldoapartado, ";
            Sql += "cli_diasapartado, ";
            Sql += "cli_saldodomicilio, ";
            Sql += "cli_saldoafavor, ";
            Sql += "cli_numerolicencia, ";
            Sql += "cli_vencimientolicencia, ";
            Sql += "cli_otraidentificacion, ";
            Sql += "cli_esempleado, ";
            Sql += "cli_atendidopor, ";
            Sql += "cli_foto, ";
            Sql += "cli_observaciones, ";
            Sql += "cli_idempresa, ";
            Sql += "cli_facturasiempre, ";
            Sql += "cli_retenerimpuestos, ";
            Sql += "cli_status, ";
            Sql += "cli_idhorario, ";
            Sql += "cli_creditopass, ";
            Sql += "cli_pagare, ";
            Sql += "clid_rfc, ";
            Sql += "clid_razonsocial ";
            Sql += "FROM clientes ";
            // Because this is an inner join filtered to active, favorite addresses, an active
            // client with no such address returns an empty table. A client with more than one
            // favorite address returns one row per address.
            Sql += "INNER JOIN clientesdirecciones ";
            Sql += "ON cli_id = clid_idcliente ";
            Sql += "WHERE cli_status = 1 ";
            Sql += " AND clid_status = 1 ";
            Sql += " AND clid_favorita = 1 ";
            // The int is written as a quoted literal, so 42 becomes cli_id = '42', and SQL Server
            // converts it to the column's type to compare. An int can only produce digits and an
            // optional minus sign here.
            Sql += " AND cli_id = '" + idcliente.ToString() + "'";

            // MANDA EJECUTAR EL SQL
            return ClassC.LeerTablaNube(Sql);
        }

        // Lee todos los IDs de clientes en la nube
        public DataTable LeerClienteTodos()
        {
            // There is no status filter, so inactive clients are listed too, in ascending id
            // order.
            string Sql = "SELECT ";
            Sql += "cli_id ";
            Sql += "FROM clientes ";
            Sql += "ORDER BY cli_id ASC; ";

            // MANDA EJECUTAR EL SQL
            return ClassC.LeerTablaNube(Sql);
        }

        // Lee el ID del cliente por número
        public int LeerClienteIdPorNumero(string numero)
        {
            string Sql = "SELECT ";
            Sql += "cli_id ";
            Sql += "FROM clientes ";
            // A null number becomes an empty string, and each single quote is doubled so the value
            // stays inside the literal. For example, O'Neil becomes 'O''Neil'.
            Sql += "WHERE cli_numero = '" + (numero ?? "").Replace("'", "''") + "'";

            // MANDA EJECUTAR EL SQL
            return ClassC.LeerIntNube(Sql);
        }

        // OBTENER EL SIGUIENTE ID DEL CLIENTE EN LA NUBE
        public string SiguienteIdClienteNew(string idcliente)
        {
            // The method only returns text. idcliente is the name of a T-SQL variable, so "@id"
            // gives "SET @id = (SELECT MAX(cli_id) + 1 FROM clientes); " plus a newline. That
            // variable must be declared earlier in the same batch. No ISNULL wraps MAX here, so on
            // an empty clientes table the variable is set to NULL.
            string Sql = "SET " + idcliente + " = (SELECT MAX(cli_id) + 1 FROM clientes); ";//APUNTAR EL NUMERO QUE SIGUE AL ULTIMO CLIENTE
            Sql += Environment.NewLine; // Nueva Linea
            return Sql;
        }

        // OBTENER EL SIGUIENTE CONSECUTIVO
        public string SiguienteConsecutivo(string consecutivo)
        {
            // Same pattern for cli_consecutivo. The appended newline makes the next fragment a
            // caller adds start on its own line.
            string Sql = "SET " + consecutivo + " = (SELECT MAX(cli_consecutivo) + 1 FROM clientes);";//APUNTAR EL CONSECUTIVO QUE SIGUE AL ULTIMO
            Sql += Environment.NewLine; // Nueva Linea
            return Sql;
        }

        // INSERTA UNA MASCOTA
        public bool InsertMascota(int idmascota, string nombre, string especie, string raza, string edad, string comentarios, int idcliente, int statuss)
        {
            // T-SQL accepts INSERT without INTO. mas_id is not generated by the table; the caller
            // supplies it, for example from LeerSiguienteIdMascota.
            string Sql = "INSERT clientesmascotas";
            Sql += "(";
            Sql += "mas_id,";
            Sql += "mas_nombre,";
            Sql += "mas_especie,";
            Sql += "mas_raza,";
            Sql += "mas_edad,";
            Sql += "mas_comentarios,";
            Sql += "mas_idcliente,";
            Sql += "mas_status";
            Sql += ")";
            Sql += "VALUES ";
            Sql += "(";
            Sql += "@mas_id,";
            Sql += "@mas_nombre,";
            Sql += "@mas_especie,";
            Sql += "@mas_raza,";
            Sql += "@mas_edad,";
            Sql += "@mas_comentarios,";
            Sql += "@mas_idcliente,";
            Sql += "@mas_status";
            Sql += ")";

            // The command is created without a connection; EjecutarComandoNube receives it as is.
            // The VarChar parameters are added without a size, so their size is taken from the
            // value assigned.
            SqlCommand Comm = new SqlCommand(Sql);
            Comm.Parameters.Add("@mas_id", SqlDbType.Int);
            Comm.Parameters.Add("@mas_nombre", SqlDbType.VarChar);
            Comm.Parameters.Add("@mas_especie", SqlDbType.VarChar);
            Comm.Parameters.Add("@mas_raza", SqlDbType.VarChar);
            Comm.Parameters.Add("@mas_edad", SqlDbType.VarChar);
            Comm.Parameters.Add("@mas_comentarios", SqlDbType.VarChar);
            Comm.Parameters.Add("@mas_idcliente", SqlDbType.Int);
            Comm.Parameters.Add("@mas_status", SqlDbType.Int);

            // Values are set only after every parameter is declared. Each name must match its
            // placeholder in the SQL text exactly, or the statement fails when it runs.
            Comm.Parameters["@mas_id"].Value = idmascota;
            Comm.Parameters["@mas_nombre"].Value = nombre;
            Comm.Parameters["@mas_especie"].Value = especie;
            Comm.Parameters["@mas_raza"].Value = raza;
            Comm.Parameters["@mas_edad"].Value = edad;
            Comm.Parameters["@mas_comentarios"].Value = comentarios;
            Comm.Parameters["@mas_idcliente"].Value = idcliente;
            Comm.Parameters["@mas_status"].Value = statuss;

            // MANDA EJECUTAR EL SQL
            return ClassC.EjecutarComandoNube(Comm);
        }

        // ACTUALIZA UNA MASCOTA
        public bool UpdateMascota(int idmascota, string nombre, string especie, string raza, string edad, string comentarios)
        {
            // Neither mas_idcliente nor mas_status is changed. Updating a logically deleted pet
            // leaves it deleted and with the same owner.
            string Sql = "UPDATE clientesmascotas SET ";
            Sql += "mas_nombre = @mas_nombre, ";
            Sql += "mas_especie = @mas_especie, ";
            Sql += "mas_raza = @mas_raza, ";
            Sql += "mas_edad = @mas_edad, ";
            Sql += "mas_comentarios = @mas_comentarios ";
            Sql += "WHERE mas_id = @mas_id";

            SqlCommand Comm = new SqlCommand(Sql);
            Comm.Parameters.Add("@mas_id", SqlDbType.Int);
            Comm.Parameters.Add("@mas_nombre", SqlDbType.VarChar);
            Comm.Parameters.Add("@mas_especie", SqlDbType.VarChar);
            Comm.Parameters.Add("@mas_raza", SqlDbType.VarChar);
            Comm.Parameters.Add("@mas_edad", SqlDbType.VarChar);
            Comm.Parameters.Add("@mas_comentarios", SqlDbType.VarChar);

            Comm.Parameters["@mas_id"].Value = idmascota;
            Comm.Parameters["@mas_nombre"].Value = nombre;
            Comm.Parameters["@mas_especie"].Value = especie;
            Comm.Parameters["@mas_raza"].Value = raza;
            Comm.Parameters["@mas_edad"].Value = edad;
            Comm.Parameters["@mas_comentarios"].Value = comentarios;

            // MANDA EJECUTAR EL SQL
            return ClassC.EjecutarComandoNube(Comm);
        }

        // ELIMINAR LOGICO DE UNA MASCOTA
        public bool DeleteMascota(int idmascota)
        {
            // The row stays in the table with status 0. LeerMascotas hides it, but
            // LeerMascotaSingle still returns it, and its id still counts in the MAX of
            // LeerSiguienteIdMascota, so the id is not handed out again.
            string Sql = "UPDATE clientesmascotas SET ";
            Sql += "mas_status = 0 ";
            Sql += "WHERE ";
            Sql += "mas_id = @mas_id";

            SqlCommand Comm = new SqlCommand(Sql);
            Comm.Parameters.Add("@mas_id", SqlDbType.Int);

            Comm.Parameters["@mas_id"].Value = idmascota;

            // MANDA EJECUTAR EL SQL
            return ClassC.EjecutarComandoNube(Comm);
        }

        // INSERTA UNA CONSULTA (VETERINARIA)
        public bool InsertConsulta(
            int idconsulta,
            int idmascota,
            string nombre,
            string especie,
            string raza,
            string edad,
            int idcliente,
            string cliente,
            DateTime fecha,
            DateTime fechasiguiente,
            decimal total,
            string comentarios,
            int statuss)
        {
            // The pet's name, species, breed and age and the client's name are copied as text into
            // the consultation. A later UpdateMascota does not change consultations already
            // stored.
            string Sql = "INSERT veterinaria";
            Sql += "(";
            Sql += "vet_id,";
            Sql += "vet_idmascota,";
            Sql += "vet_nombre,";
            Sql += "vet_especie,";
            Sql += "vet_raza,";
            Sql += "vet_edad,";
            Sql += "vet_idcliente,";
            Sql += "vet_cliente,";
            Sql += "vet_fecha,";
            Sql += "vet_fechasiguiente,";
            Sql += "vet_total,";
            Sql += "vet_comentarios,";
            Sql += "vet_status";
            Sql += ")";
            Sql += "VALUES ";
            Sql += "(";
            Sql += "@vet_id,";
            Sql += "@vet_idmascota,";
            Sql += "@vet_nombre,";
            Sql += "@vet_especie,";
            Sql += "@vet_raza,";
            Sql += "@vet_edad,";
            Sql += "@vet_idcliente,";
            Sql += "@vet_cliente,";
            Sql += "@vet_fecha,";
            Sql += "@vet_fechasiguiente,";
            Sql += "@vet_total,";
            Sql += "@vet_comentarios,";
            Sql += "@vet_status";
            Sql += ")";

            SqlCommand Comm = new SqlCommand(Sql);
            Comm.Parameters.Add("@vet_id", SqlDbType.Int);
            Comm.Parameters.Add("@vet_idmascota", SqlDbType.Int);
            Comm.Parameters.Add("@vet_nombre", SqlDbType.VarChar);
            Comm.Parameters.Add("@vet_especie", SqlDbType.VarChar);
            Comm.Parameters.Add("@vet_raza", SqlDbType.VarChar);
            Comm.Parameters.Add("@vet_edad", SqlDbType.VarChar);
            Comm.Parameters.Add("@vet_idcliente", SqlDbType.Int);
            Comm.Parameters.Add("@vet_cliente", SqlDbType.VarChar);
            Comm.Parameters.Add("@vet_fecha", SqlDbType.DateTime);
            Comm.Parameters.Add("@vet_fechasiguiente", SqlDbType.DateTime);
            Comm.Parameters.Add("@vet_total", SqlDbType.Decimal);
            Comm.Parameters.Add("@vet_comentarios", SqlDbType.VarChar);
            // The status is sent as TinyInt, so statuss must fit 0 to 255. mas_status in
            // InsertMascota is sent as Int instead.
            Comm.Parameters.Add("@vet_status", SqlDbType.TinyInt);

            Comm.Parameters["@vet_id"].Value = idconsulta;
            Comm.Parameters["@vet_idmascota"].Value = idmascota;
            Comm.Parameters["@vet_nombre"].Value = nombre;
            Comm.Parameters["@vet_especie"].Value = especie;
            Comm.Parameters["@vet_raza"].Value = raza;
            Comm.Parameters["@vet_edad"].Value = edad;
            Comm.Parameters["@vet_idcliente"].Value = idcliente;
            Comm.Parameters["@vet_cliente"].Value = cliente;
            Comm.Parameters["@vet_fecha"].Value = fecha;
            Comm.Parameters["@vet_fechasiguiente"].Value = fechasiguiente;
            Comm.Parameters["@vet_total"].Value = total;
            Comm.Parameters["@vet_comentarios"].Value = comentarios;
            Comm.Parameters["@vet_status"].Value = statuss;

            // MANDA EJECUTAR EL SQL
            return ClassC.EjecutarComandoNube(Comm);
        }

        // ACTUALIZA UNA CONSULTA
        public bool UpdateConsulta(
            int idconsulta,
            int idmascota,
            string nombre,
            string especie,
            string raza,
            string edad,
            int idcliente,
            string cliente,
            DateTime fecha,
            DateTime fechasiguiente,
            decimal total,
            string comentarios)
        {
            // Every descriptive column and the pet and client links are rewritten, but vet_status
            // is not. A consultation removed with DeleteConsulta stays removed after an update.
            string Sql = "UPDATE veterinaria SET ";
            Sql += "vet_idmascota = @vet_idmascota, ";
            Sql += "vet_nombre = @vet_nombre, ";
            Sql += "vet_especie = @vet_especie, ";
            Sql += "vet_raza = @vet_raza, ";
            Sql += "vet_edad = @vet_edad, ";
            Sql += "vet_idcliente = @vet_idcliente, ";
            Sql += "vet_cliente = @vet_cliente, ";
            Sql += "vet_fecha = @vet_fecha, ";
            Sql += "vet_fechasiguiente = @vet_fechasiguiente, ";
            Sql += "vet_total = @vet_total, ";
            Sql += "vet_comentarios = @vet_comentarios ";
            Sql += "WHERE vet_id = @vet_id ";

            SqlCommand Comm = new SqlCommand(Sql);
            Comm.Parameters.Add("@vet_id", SqlDbType.Int);
            Comm.Parameters.Add("@vet_idmascota", SqlDbType.Int);
            Comm.Parameters.Add("@vet_nombre", SqlDbType.VarChar);
            Comm.Parameters.Add("@vet_especie", SqlDbType.VarChar);
            Comm.Parameters.Add("@vet_raza", SqlDbType.VarChar);
            Comm.Parameters.Add("@vet_edad", SqlDbType.VarChar);
            Comm.Parameters.Add("@vet_idcliente", SqlDbType.Int);
            Comm.Parameters.Add("@vet_cliente", SqlDbType.VarChar);
            Comm.Parameters.Add("@vet_fecha", SqlDbType.DateTime);
            Comm.Parameters.Add("@vet_fechasiguiente", SqlDbType.DateTime);
            Comm.Parameters.Add("@vet_total", SqlDbType.Decimal);
            Comm.Parameters.Add("@vet_comentarios", SqlDbType.VarChar);

            Comm.Parameters["@vet_id"].Value = idconsulta;
            Comm.Parameters["@vet_idmascota"].Value = idmascota;
            Comm.Parameters["@vet_nombre"].Value = nombre;
            Comm.Parameters["@vet_especie"].Value = especie;
            Comm.Parameters["@vet_raza"].Value = raza;
            Comm.Parameters["@vet_edad"].Value = edad;
            Comm.Parameters["@vet_idcliente"].Value = idcliente;
            Comm.Parameters["@vet_cliente"].Value = cliente;
            Comm.Parameters["@vet_fecha"].Value = fecha;
            Comm.Parameters["@vet_fechasiguiente"].Value = fechasiguiente;
            Comm.Parameters["@vet_total"].Value = total;
            Comm.Parameters["@vet_comentarios"].Value = comentarios;

            // MANDA EJECUTAR EL SQL
            return ClassC.EjecutarComandoNube(Comm);
        }

        // ELIMINAR LOGICO DE UNA CONSULTA
        public bool DeleteConsulta(int idconsulta)
        {
            // Logical delete. All three LeerConsultas overloads filter on vet_status = 1 and so
            // stop returning the row. LeerConsultaSingle does not filter on status and still
            // returns it.
            string Sql = "UPDATE veterinaria SET ";
            Sql += "vet_status = 0 ";
            Sql += "WHERE ";
            Sql += "vet_id = @vet_id";

            SqlCommand Comm = new SqlCommand(Sql);
            Comm.Parameters.Add("@vet_id", SqlDbType.Int);

            Comm.Parameters["@vet_id"].Value = idconsulta;

            // MANDA EJECUTAR EL SQL
            return ClassC.EjecutarComandoNube(Comm);
        }

        // Obtener el siguiente ID disponible para mascota
        public int LeerSiguienteIdMascota()
        {
            // ISNULL makes an empty table yield 1 instead of NULL. If the highest mas_id is 17,
            // the result is 18. Logically deleted pets are counted because there is no status
            // filter.
            string Sql = "SELECT ISNULL(MAX(mas_id), 0) + 1 FROM clientesmascotas";
            return ClassC.LeerIntNube(Sql);
        }

        // LEE UNA MASCOTA (SINGLE)
        public DataTable LeerMascotaSingle(int idmascota)
        {
            string Sql = "SELECT * ";
            Sql += "FROM clientesmascotas ";
            // No status filter, so a logically deleted pet is returned as well. The whole row is
            // returned, with every column.
            Sql += "WHERE mas_id = " + idmascota.ToString();

            // MANDA EJECUTAR EL SQL
            return ClassC.LeerTablaNube(Sql);
        }

        // LEE MASCOTAS DE UN CLIENTE
        public DataTable LeerMascotas(int idcliente)
        {
            string Sql = "SELECT * ";
            Sql += "FROM clientesmascotas ";
            // Only active pets of the client are returned, sorted alphabetically by name.
            Sql += "WHERE mas_status = 1 ";
            Sql += " AND mas_idcliente = " + idcliente.ToString();
            Sql += " ORDER BY mas_nombre ASC";

            // MANDA EJECUTAR EL SQL
            return ClassC.LeerTablaNube(Sql);
        }

        // Obtener el siguiente ID disponible para consulta
        public int LeerSiguienteIdConsulta()
        {
            // Same MAX+1 rule as for pets: 1 on an empty table, and deleted consultations count
            // toward the maximum.
            string Sql = "SELECT ISNULL(MAX(vet_id), 0) + 1 FROM veterinaria";
            return ClassC.LeerIntNube(Sql);
        }

        // LEE UNA CONSULTA (SINGLE)
        public DataTable LeerConsultaSingle(int idconsulta)
        {
            string Sql = "SELECT * ";
            Sql += "FROM veterinaria ";
            // No status filter, so a logically deleted consultation is still returned.
            Sql += "WHERE vet_id = " + idconsulta.ToString();

            // MANDA EJECUTAR EL SQL
            return ClassC.LeerTablaNube(Sql);
        }

        // LEE CONSULTAS (VETERINARIA)
        public DataTable LeerConsultas(string letra, bool limite, int inicio, int tamanio)
        {
            // Single quotes are doubled so the text stays inside the LIKE literals. The characters
            // % and _ are left as they are, so they still act as LIKE wildcards.
            string letraSegura = (letra ?? "").Replace("'", "''");

            string Sql = "SELECT * ";
            Sql += "FROM veterinaria ";
            Sql += "WHERE vet_status = 1 ";
            // The pet name must start with the text, while the client name only needs to contain
            // it. For example, "Ma" gives vet_nombre LIKE 'Ma%' OR vet_cliente LIKE '%Ma%'. An
            // empty letra matches every non-null name.
            Sql += " AND (vet_nombre LIKE '" + letraSegura + "%' ";
            Sql += " OR vet_cliente LIKE '%" + letraSegura + "%') ";
            // SQL Server allows OFFSET/FETCH only after an ORDER BY, so the sort must stay ahead
            // of the paging. Sorting newest first makes offset 0 the most recent consultations.
            Sql += " ORDER BY vet_fecha DESC ";

            // When limite is false, every match is returned and inicio and tamanio are ignored.
            // With inicio 20 and tamanio 10, rows 21 to 30 of the sorted result are returned.
            if (limite)
            {
                Sql += " OFFSET " + inicio.ToString() + " ROWS ";
                Sql += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            // MANDA EJECUTAR EL SQL
            return ClassC.LeerTablaNube(Sql);
        }

        // LEE CONSULTAS (VETERINARIA)
        public DataTable LeerConsultas(Int32 Anio, Int32 Mes)
        {
            string Sql = "SELECT * ";
            Sql += "FROM veterinaria ";
            Sql += "WHERE vet_status = 1 ";
            // The year is compared through YEAR() applied to vet_fecha, so Anio is matched against
            // the calendar year of each stored date.
            Sql += " AND YEAR(vet_fecha) = " + Anio.ToString();

            // A Mes of zero or below leaves out the month filter and returns the whole year. Mes 3
            // adds MONTH(vet_fecha) = 3.
            if (Mes > 0)
            {
                Sql += " AND MONTH(vet_fecha) = " + Mes.ToString();
            }

            Sql += " ORDER BY vet_fecha DESC";

            // MANDA EJECUTAR EL SQL
            return ClassC.LeerTablaNube(Sql);
        }

        // LEE CONSULTAS POR RANGO DE FECHAS
        public DataTable LeerConsultas(DateTime FechaInicio, DateTime FechaFin)
        {
            string Sql = "SELECT * ";
            Sql += "FROM veterinaria ";
            Sql += "WHERE vet_status = 1 ";
            // The time of FechaInicio is dropped, so the range starts at midnight. The end is
            // pushed to 23:59:59 of FechaFin so the last day counts in full. BETWEEN includes both
            // ends, so equal dates return that single day.
            Sql += " AND (vet_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Sql += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59') ";
            Sql += " ORDER BY vet_fecha DESC";

            // MANDA EJECUTAR EL SQL
            return ClassC.LeerTablaNube(Sql);
        }

        /// <summary>
        /// Lee los clientes en modo protegido sincronizados por el consecutivo
        /// </summary>
        public DataTable LeerModoProtegidoClientes(string consecutivo, int inicio, int tamanio)
        {
            // The text is parsed with the invariant culture, which allows a sign, a '.' decimal
            // point and ',' group separators, so "1,500" becomes 1500. Null or non-numeric text
            // throws before any SQL is built.
            decimal consecutivoNumero = decimal.Parse(consecutivo, NumberStyles.Number, CultureInfo.InvariantCulture);

            string Sql = "SELECT * ";
            Sql += "FROM clientes ";
            // The number is formatted back with the invariant culture, so the decimal separator in
            // the SQL is '.' whatever the machine's culture.
            Sql += "WHERE cli_consecutivo > " + consecutivoNumero.ToString(CultureInfo.InvariantCulture);
            // Pages run over clients after the given consecutivo in ascending order, so a caller
            // can read page after page. There is no status filter, so inactive clients are
            // included.
            Sql += " ORDER BY cli_consecutivo ASC ";
            Sql += " OFFSET " + inicio.ToString() + " ROWS ";
            Sql += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";

            // MANDA EJECUTAR EL SQL
            return ClassC.LeerTablaNube(Sql);
        }
    }
}
