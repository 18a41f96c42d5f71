/*
 * Lets the rest of the program run SQL against several configured databases, over either MySQL
 * (MySqlClient) or SQL Server (SqlClient). Each public wrapper looks up a connection string by a
 * fixed key through GetConnectionString, which reads it from claseTemporal at call time, and
 * passes it to one of the private workers. Each worker opens its own connection, sets a 300-second
 * command timeout, runs one statement and lets the using block close the connection, so no
 * connection or transaction lasts from one call to the next. Errors are caught inside the workers
 * and reported only through the return value: false, 0, an empty string, or an empty or null
 * DataTable, depending on the worker. A few methods choose the provider at runtime from
 * claseTemporal.NubeAmazon.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace PelbeLix
{
    /// <summary>
    /// Declares no fields. Every method builds what it needs for that call, so an instance can be
    /// reused, or several created, without sharing anything beyond the claseTemporal values read in
    /// GetConnectionString.
    /// </summary>
    class claseConexion
    {
        /// <summary>
        /// Runs a command the caller has already built, text and parameters included, against
        /// MySQL. It returns true only if ExecuteNonQuery finished without an exception; the
        /// affected-row count is not checked, so an UPDATE that matches no rows still returns true.
        /// The caller keeps ownership of comando: it is not disposed here, and afterwards its
        /// Connection points at the connection that the using block has closed.
        /// </summary>
        bool EjecutarComandoMy(MySqlCommand comando, string connstr)
        {
            bool bolResult = false;
            try
            {
                // The using block disposes the connection even when Open or ExecuteNonQuery
                // throws, so a failed call does not leave a connection open.
                using (MySqlConnection cone = new MySqlConnection(connstr))
                {
                    cone.Open();
                    // The timeout is in seconds and applies to this command only; how long Open
                    // may take is governed by the connection string.
                    comando.CommandTimeout = 300;
                    comando.Connection = cone;
                    comando.ExecuteNonQuery();
                    bolResult = true;
                    cone.Close();
                    cone.Dispose();
                }
                
            } catch (Exception Ex)
            {
                // Any failure ends here, including a bad connection string, a failing Open or a
                // server error, and the method returns false.
                string mensaje = Ex.ToString();
            }
            return bolResult;
        }
        /// <summary>
        /// Executes instrucciones as a plain SQL text command, because CommandType stays at its
        /// default, Text. The string must therefore be a complete statement rather than just a
        /// procedure name. No parameters can be attached, so every value must already be written
        /// into the text. Returns true when ExecuteNonQuery completes and false on any exception.
        /// </summary>
        bool GuardarSpMy(string instrucciones, string connstr)
        {
            bool bolResult = false;
            try
            {
                using (MySqlConnection conectar = new MySqlConnection(connstr))
                {
                    conectar.Open();
                    using (MySqlCommand executeSP = new MySqlCommand(instrucciones))
                    {
                        executeSP.Connection = conectar;
                        executeSP.CommandTimeout = 300;
                        executeSP.ExecuteNonQuery();
                        bolResult = true;
                    }
                    conectar.Close();
                    conectar.Dispose();
                }
            }
            catch (Exception ex)
            {
                string mensaje = ex.ToString();
            }
            return bolResult;
        }
        bool LlamarSpMy(string nombresp, string connstr)
        {
            bool vboolRes = false;
            try
            {
                using (MySqlConnection conectar = new MySqlConnection(connstr))
                {
                    conectar.Open();
                    using (MySqlCommand executeSP = new MySqlCommand(nombresp))
                    {
                        executeSP.Connection = conectar;
                        executeSP.CommandTimeout = 300;
                        // StoredProcedure makes the provider treat nombresp as a procedure name
                        // and bind @xxx as an argument, unlike GuardarSpMy, which sends raw text.
                        executeSP.CommandType = System.Data.CommandType.StoredProcedure;
                        executeSP.Parameters.Add(new MySqlParameter("@xxx", MySqlDbType.Int32) { Direction = ParameterDirection.Output });
                        executeSP.ExecuteNonQuery();
                        // This is read after ExecuteNonQuery because the output value is only
                        // filled in once the call has returned.
                        vboolRes = Convert.ToBoolean(executeSP.Parameters["@xxx"].Value);
                    }
                    conectar.Close();
                    conectar.Dispose();
                }
            }
            catch (Exception Ex)
            {
                string mensaje = Ex.ToString();
            }
            return vboolRes;
        }
        /// <summary>
        /// Runs a query and returns its rows in a new DataTable. On any exception the table created
        /// at the start is returned anyway, so callers get an empty table, or whatever Fill had
        /// loaded before failing, instead of null. A query that fails and one that returns no rows
        /// can look alike here. The SQL Server LeerTabla returns null on failure instead.
        /// </summary>
        DataTable LeerTablaMy(string consulta, string connstr)
        {
            DataTable dt = new DataTable();
            try
            {
                using (MySqlConnection cone = new MySqlConnection(connstr))
                {
                    cone.Open();
                    MySqlCommand cmd = new MySqlCommand(consulta, cone);
                    cmd.CommandTimeout = 300;
                    MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                    // Fill adds the columns from the result schema and then all rows to dt.
                    da.Fill(dt);
                    cone.Close();
                    cone.Dispose();
                }
            }
            catch (Exception Ex)
            {
            }
            return dt;
        }
        /// <summary>
        /// Returns the first column of the first row as text. ExecuteScalar gives null when the
        /// query returns no rows, and calling ToString on null throws, so the catch turns "no rows"
        /// into string.Empty. A database NULL comes back as DBNull, whose ToString is also empty.
        /// Callers see "" for no rows, for NULL and for errors alike.
        /// </summary>
        string LeerStringMy(string consulta, string connstr)
        {
            string cadena = string.Empty;
            try
            {
                using (MySqlConnection cone = new MySqlConnection(connstr))
                {
                    cone.Open();
                    MySqlCommand cmd = new MySqlCommand(consulta, cone);
                    cmd.CommandTimeout = 300;
                    cadena = cmd.ExecuteScalar().ToString();
                    cone.Close();
                    cone.Dispose();
                }
            }
            catch (Exception Ex)
            {
            }
            return cadena;
        }
        /// <summary>
        /// Returns the first column of the first row as a decimal, defaulting to 0.
        /// Convert.ToDecimal maps a null result (no rows) straight to 0. A DBNull value (SQL NULL)
        /// or a string it cannot parse throws, is caught, and also gives 0. So 0 may mean a real
        /// zero, no rows, NULL or a failed query. String values are parsed with the current
        /// culture.
        /// </summary>
        decimal LeerDecimalMy(string consulta, string connstr)
        {
            decimal cantidad = 0;
            try
            {
                using (MySqlConnection cone = new MySqlConnection(connstr))
                {
                    cone.Open();
                    MySqlCommand cmd = new MySqlCommand(consulta, cone);
                    cmd.CommandTimeout = 300;
                    cantidad = Convert.ToDecimal(cmd.ExecuteScalar());
                    cone.Close();
                    cone.Dispose();
                }
            }
            catch (Exception Ex)
            {
            }
            return cantidad;
        }
        /// <summary>
        /// Same defaults as LeerDecimalMy. Convert.ToInt32 rounds non-integer values to the nearest
        /// integer, with ties going to the even one: 2.5 gives 2, 3.5 gives 4 and 2.6 gives 3. A
        /// value outside the Int32 range, such as 3000000000, throws OverflowException and comes
        /// back as 0.
        /// </summary>
        int LeerIntMy(string consulta, string connstr)
        {
            int cantidad = 0;
            try
            {
                using (MySqlConnection cone = new MySqlConnection(connstr))
                {
                    cone.Open();
                    MySqlCommand cmd = new MySqlCommand(consulta, cone);
                    cmd.CommandTimeout = 300;
                    cantidad = Convert.ToInt32(cmd.ExecuteScalar());
                    cone.Close();
                    cone.Dispose();
                }
            }
            catch (Exception Ex)
            {
            }
            return cantidad;
        }
        /// <summary>
        /// Like LeerIntMy but returns Int64, so values above 2147483647 fit. Fractional values are
        /// rounded the same way, and no rows, NULL or an error still give 0.
        /// </summary>
        long LeerLongMy(string consulta, string connstr)
        {
            long cantidad = 0;
            try
            {
                using (MySqlConnection cone = new MySqlConnection(connstr))
                {
                    cone.Open();
                    MySqlCommand cmd = new MySqlCommand(consulta, cone);
                    cmd.CommandTimeout = 300;
                    cantidad = Convert.ToInt64(cmd.ExecuteScalar());
                    cone.Close();
                    cone.Dispose();
                }
            }
            catch (Exception Ex)
            {
            }
            return cantidad;
        }
        /// <summary>
        /// SQL Server counterpart of EjecutarComandoMy, with the same ownership of comando, the
        /// same 300-second timeout and true only when ExecuteNonQuery does not throw.
        /// </summary>
        bool EjecutarComando(SqlCommand comando, string connstr)
        {
            bool bolResult = false;
            try
            {
                using (SqlConnection cone = new SqlConnection(connstr))
                {
                    cone.Open();
                    comando.CommandTimeout = 300;
                    comando.Connection = cone;
                    comando.ExecuteNonQuery();
                    bolResult = true;
                    cone.Close();
                    cone.Dispose();
                }
                
            } catch(Exception Ex)
            {
                string mensaje = Ex.ToString();
            }
            return bolResult;
        }
        /// <summary>
        /// SQL Server counterpart of GuardarSpMy. instrucciones is sent as text, so it may be any
        /// batch the server accepts as text. Returns true on completion and false on any exception.
        /// </summary>
        bool GuardarSp(string instrucciones, string connstr)
        {
            bool bolResult = false;
            try
            {
                using (SqlConnection conectar = new SqlConnection(connstr))
                {
                    conectar.Open();
                    using (SqlCommand executeSP = new SqlCommand(instrucciones))
                    {
                        executeSP.Connection = conectar;
                        executeSP.CommandTimeout = 300;
                        executeSP.ExecuteNonQuery();
                        bolResult = true;
                    }
                    conectar.Close();
                    conectar.Dispose();
                }
            }
            catch (Exception ex)
            {
                string mensaje = ex.ToString();
            }
            return bolResult;
        }
        bool LlamarSp(string nombresp, string connstr)
        {
            bool vboolRes = false;
            try
            {
                using (SqlConnection conectar = new SqlConnection(connstr))
                {
                    conectar.Open();
                    using (SqlCommand executeSP = new SqlCommand(nombresp))
                    {
                        executeSP.Connection = conectar;
                        executeSP.CommandTimeout = 300;
                        executeSP.CommandType = System.Data.CommandType.StoredProcedure;
                        executeSP.Parameters.Add(new SqlParameter("@xxx", System.Data.SqlDbType.Int) { Direction = ParameterDirection.Output });
                        executeSP.ExecuteNonQuery();
                        vboolRes = Convert.ToBoolean(executeSP.Parameters["@xxx"].Value);
                    }
                    conectar.Close();
                    conectar.Dispose();
                }
            }
            catch (Exception Ex)
            {
                string mensaje = Ex.ToString();
            }
            return vboolRes;
        }
        /// <summary>
        /// Unlike LeerTablaMy, a failure here returns null rather than an empty table. Callers of
        /// the SQL Server LeerTabla* wrappers need a null check before reading Rows.
        /// </summary>
        DataTable LeerTabla(string consulta, string connstr)
        {
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection cone = new SqlConnection(connstr))
                {
                    cone.Open();
                    SqlCommand cmd = new SqlCommand(consulta, cone);
                    cmd.CommandTimeout = 300;
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                    cone.Close();
                    cone.Dispose();
                }
            }
            catch (Exception Ex)
            {
                // Null marks failure, while an empty DataTable means the query ran and returned no
                // rows.
                dt = null;
            }
            return dt;
        }
        /// <summary>
        /// Same rules as LeerStringMy: no rows, SQL NULL and any error all give string.Empty.
        /// </summary>
        string LeerString(string consulta, string connstr)
        {
            string cadena = string.Empty;
            try
            {
                using (SqlConnection cone = new SqlConnection(connstr))
                {
                    cone.Open();
                    SqlCommand cmd = new SqlCommand(consulta, cone);
                    cmd.CommandTimeout = 300;
                    cadena = cmd.ExecuteScalar().ToString();
                    cone.Close();
                    cone.Dispose();
                }
            }
            catch (Exception Ex)
            {
            }
            return cadena;
        }
        /// <summary>
        /// Same rules as LeerDecimalMy: no rows, SQL NULL, values that cannot be converted and
        /// errors all give 0.
        /// </summary>
        decimal LeerDecimal(string consulta, string connstr)
        {
            decimal cantidad =0;
            try
            {
                using (SqlConnection cone = new SqlConnection(connstr))
                {
                    cone.Open();
                    SqlCommand cmd = new SqlCommand(consulta, cone);
                    cmd.CommandTimeout = 300;
                    cantidad = Convert.ToDecimal(cmd.ExecuteScalar());
                    cone.Close();
                    cone.Dispose();
                }
            }
            catch (Exception Ex)
            {
            }
            return cantidad;
        }
        /// <summary>
        /// Same rounding and overflow rules as LeerIntMy, so a bigint above 2147483647 comes back
        /// as 0.
        /// </summary>
        int LeerInt(string consulta, string connstr)
        {
            int cantidad = 0;
            try
            {
                using (SqlConnection cone = new SqlConnection(connstr))
                {
                    cone.Open();
                    SqlCommand cmd = new SqlCommand(consulta, cone);
                    cmd.CommandTimeout = 300;
                    cantidad = Convert.ToInt32(cmd.ExecuteScalar());
                    cone.Close();
                    cone.Dispose();
                }
            }
            catch (Exception Ex)
            {
            }
            return cantidad;
        }
        /// <summary>
        /// Int64 read with the same defaults; it holds values that LeerInt would turn into 0
        /// through overflow.
        /// </summary>
        long LeerLong(string consulta, string connstr)
        {
            long cantidad = 0;
            try
            {
                using (SqlConnection cone = new SqlConnection(connstr))
                {
                    cone.Open();
                    SqlCommand cmd = new SqlCommand(consulta, cone);
                    cmd.CommandTimeout = 300;
                    cantidad = Convert.ToInt64(cmd.ExecuteScalar());
                    cone.Close();
                    cone.Dispose();
                }
            }
            catch (Exception Ex)
            {
            }
            return cantidad;
        }



        #region Conexion MySql
        //Versatil
        public bool EjecutarComandoJalmeniaNubeMy(MySqlCommand comando)
        {
            // MySQL wrappers for the origonubedb key. Each resolves the connection string on every
            // call and hands it to the matching private worker, so its results and failure values
            // are exactly those of that worker.
            var connstr = GetConnectionString("origonubedb");
            return EjecutarComandoMy(comando, connstr);
        }
        public bool GuardarSpJalmeniaNubeMy(string instrucciones)
        {
            var connstr = GetConnectionString("origonubedb");
            return GuardarSpMy(instrucciones, connstr);
        }
        public bool LlamarSpJalmeniaNubeMy(string nombresp)
        {
            var connstr = GetConnectionString("origonubedb");
            return LlamarSpMy(nombresp, connstr);
        }
        /// <summary>
        /// Identical to GuardarSpJalmeniaNubeMy: despite the parameter name, the text is executed
        /// as a plain statement, not called as a procedure.
        /// </summary>
        public bool BorrarSpJalmeniaNubeMy(string nombresp)
        {
            var connstr = GetConnectionString("origonubedb");
            return GuardarSpMy(nombresp, connstr);
        }
        public DataTable LeerTablaJalmeniaNubeMy(string consulta)
        {
            var connstr = GetConnectionString("origonubedb");
            return LeerTablaMy(consulta, connstr);
        }
        public int LeerIntJalmeniaNubeMy(string consulta)
        {
            var connstr = GetConnectionString("origonubedb");
            return LeerIntMy(consulta, connstr);
        }
        public long LeerLongJalmeniaNubeMy(string consulta)
        {
            var connstr = GetConnectionString("origonubedb");
            return LeerLongMy(consulta, connstr);
        }
        public string LeerStringJalmeniaNubeMy(string consulta)
        {
            var connstr = GetConnectionString("origonubedb");
            return LeerStringMy(consulta, connstr);
        }
        #endregion

        #region Conexion SQL Server

        //Versatil
        public bool EjecutarComandoJalmeniaNube(SqlCommand comando)
        {
            // SQL Server wrappers over the same origonubedb key that the MySQL wrappers above use.
            // The one connection string must be one that the called provider accepts; a string
            // written for the other provider may be rejected, which shows up only as the worker's
            // failure value.
            var connstr = GetConnectionString("origonubedb");
            return EjecutarComando(comando, connstr);
        }
        public bool GuardarSpJalmeniaNube(string instrucciones)
        {
            var connstr = GetConnectionString("origonubedb");
            return GuardarSp(instrucciones, connstr);
        }
        public bool LlamarSpJalmeniaNube(string nombresp)
        {
            var connstr = GetConnectionString("origonubedb");
            return LlamarSp(nombresp, connstr);
        }
        /// <summary>
        /// Same as GuardarSpJalmeniaNube; the name only marks intent at the call site.
        /// </summary>
        public bool BorrarSpJalmeniaNube(string instrucciones)
        {
            var connstr = GetConnectionString("origonubedb");
            return GuardarSp(instrucciones, connstr);
        }
        /// <summary>
        /// Returns null on failure, as LeerTabla does.
        /// </summary>
        public DataTable LeerTablaJalmeniaNube(string consulta)
        {
            var connstr = GetConnectionString("origonubedb");
            return LeerTabla(consulta, connstr);
        }
        public int LeerIntJalmeniaNube(string consulta)
        {
            var connstr = GetConnectionString("origonubedb");
            return LeerInt(consulta, connstr);
        }
        public long LeerLongJalmeniaNube(string consulta)
        {
            var connstr = GetConnectionString("origonubedb");
            return LeerLong(consulta, connstr);
        }
        public string LeerStringJalmeniaNube(string consulta)
        {
            var connstr = GetConnectionString("origonubedb");
            return LeerString(consulta, connstr);
        }


        //Origen local
        public bool EjecutarComandoJalmeniaLocal(SqlCommand comando)
        {
            // SQL Server wrappers for origolocaldb. Each call reads claseTemporal.ConJalmeniaLocal
            // again through GetConnectionString.
            var connstr = GetConnectionString("origolocaldb");
            return EjecutarComando(comando, connstr);
        }
        public bool GuardarSpJalmeniaLocal(string instrucciones)
        {
            var connstr = GetConnectionString("origolocaldb");
            return GuardarSp(instrucciones, connstr);
        }
        public bool LlamarSpJalmeniaLocal(string nombresp)
        {
            var connstr = GetConnectionString("origolocaldb");
            return LlamarSp(nombresp, connstr);
        }
        /// <summary>
        /// Runs through GuardarSp, the same as GuardarSpJalmeniaLocal.
        /// </summary>
        public bool BorrarSpJalmeniaLocal(string instrucciones)
        {
            var connstr = GetConnectionString("origolocaldb");
            return GuardarSp(instrucciones, connstr);
        }
        public DataTable LeerTablaJalmeniaLocal(string consulta)
        {
            var connstr = GetConnectionString("origolocaldb");
            return LeerTabla(consulta, connstr);
        }
        /// <summary>
        /// With importacion true, an empty result becomes "0", so no rows, a NULL value or a failed
        /// call all read as "0". With importacion false the empty string is returned unchanged. A
        /// real value such as "15" passes through in both cases.
        /// </summary>
        public string LeerStringJalmeniaLocal(string consulta, bool importacion)
        {
            var connstr = GetConnectionString("origolocaldb");
            string vresult = LeerString(consulta, connstr);
            if ((importacion) && (vresult.Length ==0)) {
                vresult = "0";
            }
                return vresult;
        }
        public decimal LeerDecimalJalmeniaLocal(string consulta)
        {
            var connstr = GetConnectionString("origolocaldb");
            return LeerDecimal(consulta, connstr);
        }
        public int LeerIntJalmeniaLocal(string consulta)
        {
            var connstr = GetConnectionString("origolocaldb");
            return LeerInt(consulta, connstr);
        }




        /// <summary>
        /// SQL Server wrappers for the speculumdb key. The Borrar variant runs its text through
        /// GuardarSp as well.
        /// </summary>
        public bool EjecutarComandoSpeculum(SqlCommand comando)
        {
            var connstr = GetConnectionString("speculumdb");
            return EjecutarComando(comando, connstr);
        }
        public bool GuardarSpSpeculum(string instrucciones)
        {
            var connstr = GetConnectionString("speculumdb");
            return GuardarSp(instrucciones, connstr);
        }
        public bool LlamarSpSpeculum(string nombresp)
        {
            var connstr = GetConnectionString("speculumdb");
            return LlamarSp(nombresp, connstr);
        }
        public bool BorrarSpSpeculum(string instrucciones)
        {
            var connstr = GetConnectionString("speculumdb");
            return GuardarSp(instrucciones, connstr);
        }
        public DataTable LeerTablaSpeculum(string consulta)
        {
            var connstr = GetConnectionString("speculumdb");
            return LeerTabla(consulta, connstr);
        }
        public string LeerStringSpeculum(string consulta)
        {
            var connstr = GetConnectionString("speculumdb");
            return LeerString(consulta, connstr);
        }
        public decimal LeerDecimalSpeculum(string consulta)
        {
            var connstr = GetConnectionString("speculumdb");
            return LeerDecimal(consulta, connstr);
        }
        public int LeerIntSpeculum(string consulta)
        {
            var connstr = GetConnectionString("speculumdb");
            return LeerInt(consulta, connstr);
        }
        public long LeerLongSpeculum(string consulta)
        {
            var connstr = GetConnectionString("speculumdb");
            return LeerLong(consulta, connstr);
        }

        //Nube
        public bool EjecutarComandoNubeMy(MySqlCommand comando)
        {
            // MySQL wrappers for nubedb. The same key also feeds the SQL Server *Nube wrappers
            // below, and GuardarSpSqlMy, LlamarSpSqlMy and BorrarSpSqlMy choose between the two
            // sets by claseTemporal.NubeAmazon. ConNube therefore has to suit whichever provider
            // that flag selects.
            var connstr = GetConnectionString("nubedb");
            return EjecutarComandoMy(comando, connstr);
        }
        public bool GuardarSpNubeMy(string instrucciones)
        {
            var connstr = GetConnectionString("nubedb");
            return GuardarSpMy(instrucciones, connstr);
        }
        public bool LlamarSpNubeMy(string nombresp)
        {
            var connstr = GetConnectionString("nubedb");
            return LlamarSpMy(nombresp, connstr);
        }
        public bool BorrarSpNubeMy(string nombresp)
        {
            var connstr = GetConnectionString("nubedb");
            return GuardarSpMy(nombresp, connstr);
        }
        public DataTable LeerTablaNubeMy(string consulta)
        {
            var connstr = GetConnectionString("nubedb");
            return LeerTablaMy(consulta, connstr);
        }
        public string LeerStringNubeMy(string consulta)
        {
            var connstr = GetConnectionString("nubedb");
            return LeerStringMy(consulta, connstr);
        }
        public decimal LeerDecimalNubeMy(string consulta)
        {
            var connstr = GetConnectionString("nubedb");
            return LeerDecimalMy(consulta, connstr);
        }
        public int LeerIntNubeMy(string consulta)
        {
            var connstr = GetConnectionString("nubedb");
            return LeerIntMy(consulta, connstr);
        }
        public long LeerLongNubeMy(string consulta)
        {
            var connstr = GetConnectionString("nubedb");
            return LeerLongMy(consulta, connstr);
        }
        //Nube CFDI
        public bool EjecutarComandoNubeCfdiMy(MySqlCommand comando)
        {
            // MySQL wrappers for nubecfdidb; LeerTablaNubeCfdiMy returns an empty table, not null,
            // on failure.
            var connstr = GetConnectionString("nubecfdidb");
            return EjecutarComandoMy(comando, connstr);
        }
        public bool GuardarSpNubeCfdiMy(string instrucciones)
        {
            var connstr = GetConnectionString("nubecfdidb");
            return GuardarSpMy(instrucciones, connstr);
        }
        public bool LlamarSpNubeCfdiMy(string nombresp)
        {
            var connstr = GetConnectionString("nubecfdidb");
            return LlamarSpMy(nombresp, connstr);
        }
        public bool BorrarSpNubeCfdiMy(string nombresp)
        {
            var connstr = GetConnectionString("nubecfdidb");
            return GuardarSpMy(nombresp, connstr);
        }
        public DataTable LeerTablaNubeCfdiMy(string consulta)
        {
            var connstr = GetConnectionString("nubecfdidb");
            return LeerTablaMy(consulta, connstr);
        }
        public string LeerStringNubeCfdiMy(string consulta)
        {
            var connstr = GetConnectionString("nubecfdidb");
            return LeerStringMy(consulta, connstr);
        }

        /// <summary>
        /// SQL Server wrappers for nubedb; the *SqlMy routers call these when
        /// claseTemporal.NubeAmazon is false.
        /// </summary>
        public bool EjecutarComandoNube(SqlCommand comando)
        {
            var connstr = GetConnectionString("nubedb");
            return EjecutarComando(comando, connstr);
        }
        public bool GuardarSpNube(string instrucciones)
        {
            var connstr = GetConnectionString("nubedb");
            return GuardarSp(instrucciones, connstr);
        }
        public bool LlamarSpNube(string nombresp)
        {
            var connstr = GetConnectionString("nubedb");
            return LlamarSp(nombresp, connstr);
        }
        public bool BorrarSpNube(string instrucciones)
        {
            var connstr = GetConnectionString("nubedb");
            return GuardarSp(instrucciones, connstr);
        }
        public DataTable LeerTablaNube(string consulta)
        {
            var connstr = GetConnectionString("nubedb");
            return LeerTabla(consulta, connstr);
        }
        public string LeerStringNube(string consulta)
        {
            var connstr = GetConnectionString("nubedb");
            return LeerString(consulta, connstr);
        }
        public decimal LeerDecimalNube(string consulta)
        {
            var connstr = GetConnectionString("nubedb");
            return LeerDecimal(consulta, connstr);
        }
        public int LeerIntNube(string consulta)
        {
            var connstr = GetConnectionString("nubedb");
            return LeerInt(consulta, connstr);
        }
        public long LeerLongNube(string consulta)
        {
            var connstr = GetConnectionString("nubedb");
            return LeerLong(consulta, connstr);
        }

        //CFDI Nube
        public bool EjecutarComandoNubeCfdi(SqlCommand comando)
        {
            // SQL Server wrappers for nubecfdidb, matching the MySQL set above but returning null
            // from LeerTablaNubeCfdi on failure.
            var connstr = GetConnectionString("nubecfdidb");
            return EjecutarComando(comando, connstr);
        }
        public bool GuardarSpNubeCfdi(string instrucciones)
        {
            var connstr = GetConnectionString("nubecfdidb");
            return GuardarSp(instrucciones, connstr);
        }
        public bool LlamarSpNubeCfdi(string nombresp)
        {
            var connstr = GetConnectionString("nubecfdidb");
            return LlamarSp(nombresp, connstr);
        }
        public bool BorrarSpNubeCfdi(string instrucciones)
        {
            var connstr = GetConnectionString("nubecfdidb");
            return GuardarSp(instrucciones, connstr);
        }
        public DataTable LeerTablaNubeCfdi(string consulta)
        {
            var connstr = GetConnectionString("nubecfdidb");
            return LeerTabla(consulta, connstr);
        }
        public string LeerStringNubeCfdi(string consulta)
        {
            var connstr = GetConnectionString("nubecfdidb");
            return LeerString(consulta, connstr);
        }

        //Servo
        public bool EjecutarComandoServer(SqlCommand comando)
        {
            // SQL Server wrappers for the servodb key, built on the same private workers as the
            // other non-My wrappers.
            var connstr = GetConnectionString("servodb");
            return EjecutarComando(comando, connstr);
        }
        public bool GuardarSpServer(string instrucciones)
        {
            var connstr = GetConnectionString("servodb");
            return GuardarSp(instrucciones, connstr);
        }
        public bool LlamarSpServer(string nombresp)
        {
            var connstr = GetConnectionString("servodb");
            return LlamarSp(nombresp, connstr);
        }
        public bool BorrarSpServer(string instrucciones)
        {
            var connstr = GetConnectionString("servodb");
            return GuardarSp(instrucciones, connstr);
        }
        public DataTable LeerTablaServer(string consulta)
        {
            var connstr = GetConnectionString("servodb");
            return LeerTabla(consulta, connstr);
        }
        public string LeerStringServer(string consulta)
        {
            var connstr = GetConnectionString("servodb");
            return LeerString(consulta, connstr);
        }
        public decimal LeerDecimalServer(string consulta)
        {
            var connstr = GetConnectionString("servodb");
            return LeerDecimal(consulta, connstr);
        }
        public int LeerIntServer(string consulta)
        {
            var connstr = GetConnectionString("servodb");
            return LeerInt(consulta, connstr);
        }
        public long LeerLongServer(string consulta)
        {
            var connstr = GetConnectionString("servodb");
            return LeerLong(consulta, connstr);
        }

        //Locales
        public bool EjecutarComandoLocal(SqlCommand comando)
        {
            // SQL Server wrappers for localdb.
            var connstr = GetConnectionString("localdb");
            return EjecutarComando(comando, connstr);
        }
        public bool GuardarSpLocal(string instrucciones)
        {
            var connstr = GetConnectionString("localdb");
            return GuardarSp(instrucciones, connstr);
        }
        public bool LlamarSpLocal(string nombresp)
        {
            var connstr = GetConnectionString("localdb");
            return LlamarSp(nombresp, connstr);
        }
        public bool BorrarSpLocal(string instrucciones)
        {
            var connstr = GetConnectionString("localdb");
            return GuardarSp(instrucciones, connstr);
        }
        public DataTable LeerTablaLocal(string consulta)
        {
            var connstr = GetConnectionString("localdb");
            return LeerTabla(consulta, connstr);
        }
        /// <summary>
        /// Same empty-to-"0" rule as LeerStringJalmeniaLocal, applied to the local database.
        /// </summary>
        public string LeerStringLocal(string consulta,bool importacion)
        {
            var connstr = GetConnectionString("localdb");
            string vresult = LeerString(consulta, connstr);
            if ((importacion) && (vresult.Length == 0)) {
                vresult = "0";
            }
            return vresult;
        }


        public decimal LeerDecimalLocal(string consulta)
        {
            var connstr = GetConnectionString("localdb");
            return LeerDecimal(consulta, connstr);
        }
        public int LeerIntLocal(string consulta)
        {
            var connstr = GetConnectionString("localdb");
            return LeerInt(consulta, connstr);
        }
        public long LeerLongLocal(string consulta)
        {
            var connstr = GetConnectionString("localdb");
            return LeerLong(consulta, connstr);
        }
        //CFDI Local
        public bool EjecutarComandoLocalCfdi(SqlCommand comando)
        {
            // SQL Server wrappers for localcfdidb.
            var connstr = GetConnectionString("localcfdidb");
            return EjecutarComando(comando, connstr);
        }
        public bool GuardarSpLocalCfdi(string instrucciones)
        {
            var connstr = GetConnectionString("localcfdidb");
            return GuardarSp(instrucciones, connstr);
        }
        public bool LlamarSpLocalCfdi(string nombresp)
        {
            var connstr = GetConnectionString("localcfdidb");
            return LlamarSp(nombresp, connstr);
        }
        public bool BorrarSpLocalCfdi(string instrucciones)
        {
            var connstr = GetConnectionString("localcfdidb");
            return GuardarSp(instrucciones, connstr);
        }
        public DataTable LeerTablaLocalCfdi(string consulta)
        {
            var connstr = GetConnectionString("localcfdidb");
            return LeerTabla(consulta, connstr);
        }
        public string LeerStringLocalCfdi(string consulta)
        {
            var connstr = GetConnectionString("localcfdidb");
            return LeerString(consulta, connstr);
        }

        


        #endregion


        #region Versatil Amazon
        /// <summary>
        /// MySQL access to versatilamazondb, limited to running a command and reading a table or a
        /// string. LeerTablaVersatilMy returns an empty table, not null, on failure.
        /// </summary>
        public bool EjecutarComandoVersatilMy(MySqlCommand comando)
        {
            var connstr = GetConnectionString("versatilamazondb");
            return EjecutarComandoMy(comando, connstr);
        }
        public DataTable LeerTablaVersatilMy(string consulta)
        {
            var connstr = GetConnectionString("versatilamazondb");
            return LeerTablaMy(consulta, connstr);
        }
        public string LeerStringVersatilMy(string consulta)
        {
            var connstr = GetConnectionString("versatilamazondb");
            return LeerStringMy(consulta, connstr);
        }
        #endregion





        /// <summary>
        /// Sends a text statement to nubedb over MySQL when claseTemporal.NubeAmazon is true and
        /// over SQL Server otherwise. The flag is read on each call, so changing it redirects the
        /// next call. The initial false is always overwritten by one of the branches.
        /// </summary>
        public bool GuardarSpSqlMy(string instrucciones)
        {
            bool vboolRes = false;
            if (claseTemporal.NubeAmazon)
            {
                vboolRes = GuardarSpNubeMy(instrucciones);
            }
            else
            {
                vboolRes = GuardarSpNube(instrucciones);
            }
            return vboolRes;
        }
        public bool LlamarSpSqlMy(string nombresp)
        {
            bool vboolRes = false;
            if (claseTemporal.NubeAmazon)
            {
                vboolRes = LlamarSpNubeMy(nombresp);
            }
            else
            {
                vboolRes = LlamarSpNube(nombresp);
            }
            return vboolRes;
        }
        /// <summary>
        /// Same routing, ending in GuardarSpMy or GuardarSp, so it behaves exactly like
        /// GuardarSpSqlMy.
        /// </summary>
        public bool BorrarSpSqlMy(string instrucciones)
        {
            bool vboolRes = false;
            if (claseTemporal.NubeAmazon)
            {
                vboolRes = BorrarSpNubeMy(instrucciones);
            }
            else
            {
                vboolRes = BorrarSpNube(instrucciones);
            }
            return vboolRes;
        }

        /// <summary>
        /// Checks whether a connection can be opened, using MySQL or SQL Server according to
        /// claseTemporal.NubeAmazon. Parametros is a GetConnectionString key, not a connection
        /// string; the Free variants take a raw string instead.
        /// </summary>
        public bool ValidConnectionMaster(string Parametros, string Database, bool MostrarAlerta)
        {
            bool vboolRes = false;
            if (claseTemporal.NubeAmazon)
            {
                vboolRes = ValidConnectionMy(Parametros, Database, MostrarAlerta);
            }
            else
            {
                vboolRes = ValidConnectionSql(Parametros, Database, MostrarAlerta);
            }
            return vboolRes;
        }
        /// <summary>
        /// Returns true when a SqlConnection built from the string for key Parametros opens. Only
        /// opening is tested, so a reachable server with a valid login passes even if later queries
        /// would fail. An unknown key gives an empty connection string, and the exception that
        /// follows makes the result false.
        /// </summary>
        public bool ValidConnectionSql(string Parametros, string Database, bool MostrarAlerta)
        {
            
            bool result = false;
            try
            {
                var connstr = GetConnectionString(Parametros);

                using (SqlConnection cnn = new SqlConnection(connstr))
                {
                    cnn.Open();
                    result = true;
                    cnn.Close();
                    cnn.Dispose();
                }
                    
            }
            catch (Exception ex)
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Like ValidConnectionSql, but Parametros is used directly as the connection string.
        /// Building the connection happens inside the try, so a malformed string that SqlConnection
        /// rejects with an exception gives false instead of propagating.
        /// </summary>
        public bool ValidConnectionFreeSql(string Parametros, string Database, bool MostrarAlerta)
        {
            bool result = false;
            try
            {
                using (SqlConnection cnn = new SqlConnection(Parametros))
                {
                    cnn.Open();
                    result = true;
                    cnn.Close();
                    cnn.Dispose();
                }

            }
            catch (Exception ex)
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// MySQL counterpart of ValidConnectionSql. The key is resolved the same way, and any
        /// exception, whether from building or opening the connection, gives false.
        /// </summary>
        public bool ValidConnectionMy(string Parametros, string Database, bool MostrarAlerta)
        {

            bool result = false;
            try
            {
                var connstr = GetConnectionString(Parametros);

                using (MySqlConnection cnn = new MySqlConnection(connstr))
                {
                    cnn.Open();
                    result = true;
                    cnn.Close();
                    cnn.Dispose();
                }

            }
            catch (Exception ex)
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// MySQL counterpart of ValidConnectionFreeSql, taking the raw connection string.
        /// </summary>
        public bool ValidConnectionFreeMy(string Parametros, string Database, bool MostrarAlerta)
        {
            bool result = false;
            try
            {
                using (MySqlConnection cnn = new MySqlConnection(Parametros))
                {
                    cnn.Open();
                    result = true;
                    cnn.Close();
                    cnn.Dispose();
                }

            }
            catch (Exception ex)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Maps a fixed key to a connection string held in claseTemporal. Keys are compared exactly
        /// and case-sensitively, so "LocalDB" matches nothing. Any unmatched key, null included,
        /// returns string.Empty rather than throwing, and the problem only surfaces when a worker
        /// tries to open that empty string. Values are read on every call, so a change in
        /// claseTemporal applies to the next database call.
        /// </summary>
        public string GetConnectionString(string key)
        {
            var connstr = string.Empty;
            switch (key)
            {

                case "origolocaldb":
                    connstr = claseTemporal.ConJalmeniaLocal;
                    break;

                case "origonubedb":
                    connstr = claseTemporal.ConJalmeniaNube;
                    break;

                case "nubedb":
                    connstr = claseTemporal.ConNube;
                    break;

                case "nubecfdidb":
                    connstr = claseTemporal.ConNubeCfdi;
                    break;

                case "servodb":
                    connstr = claseTemporal.ConServer;
                    break;

                case "localdb":
                    connstr = claseTemporal.ConLocal;
                    break;

                case "localcfdidb":
                    connstr = claseTemporal.ConLocalCfdi;
                    break;

                case "speculumdb":
                    connstr = claseTemporal.ConSpeculum;
                    break;

                case "radixlocaldb":
                    connstr = claseTemporal.ConRadixLocal;
                    break;


                case "versatilamazondb":
                    connstr = claseTemporal.ConVersatil;
                    break;

            }
            return connstr;
        }


    }
}
