/*
 * Reads and writes branch data in the JalmeniaLocal database through claseConexion. For the
 * zzsucursales table it builds INSERT and UPDATE statements as text and returns them without
 * running them. Given an id, it loads one branch row into the object's properties, and it reports
 * the highest suc_consecutivo stored. For sucursalesdeinicio it sets per-branch import and upload
 * flags through parameterised commands and reads them back as bools. It also reads the company,
 * branch and user of the row marked suc_trabajando = 1. Only the id constructor fills the
 * properties; no method reads or writes them.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    /// <summary>
    /// Holds one branch's data once loaded. The other methods take everything they need as
    /// arguments and return statement text, query results or flags.
    /// </summary>
    internal class claseSucursalesJalmeniaLocal
    {
        /// <summary>
        /// Each instance creates its own claseConexion. Every database call in the class uses one
        /// of its JalmeniaLocal methods, while the two ...Str builders never touch it.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        //variables locales de la clase
        public int IdSucursal { get; set; } = 0;
        public string Nombre { get; set; } = string.Empty;
        public int IdEmpresa { get; set; } = 0;
        /// <summary>
        /// Seven connection groups follow: Nube, NubeCfdi, Servidor, Local, LocalCfdi, Local2 and
        /// Speculum. Each has the same six strings: Db, Server, Port, User, Pass and Motor. Ports
        /// are kept as text and nothing in this class parses them.
        /// </summary>
        public string NubeDb { get; set; } = string.Empty;
        public string NubeServer { get; set; } = string.Empty;
        public string NubePort { get; set; } = string.Empty;
        public string NubeUser { get; set; } = string.Empty;
        public string NubePass { get; set; } = string.Empty;
        public string NubeMotor { get; set; } = string.Empty;
        public string NubeCfdiDb { get; set; } = string.Empty;
        public string NubeCfdiServer { get; set; } = string.Empty;
        public string NubeCfdiPort { get; set; } = string.Empty;
        public string NubeCfdiUser { get; set; } = string.Empty;
        public string NubeCfdiPass { get; set; } = string.Empty;
        public string NubeCfdiMotor { get; set; } = string.Empty;
        public string ServidorDb { get; set; } = string.Empty;
        public string ServidorServer { get; set; } = string.Empty;
        public string ServidorPort { get; set; } = string.Empty;
        public string ServidorUser { get; set; } = string.Empty;
        public string ServidorPass { get; set; } = string.Empty;
        public string ServidorMotor { get; set; } = string.Empty;
        public string LocalDb { get; set; } = string.Empty;
        public string LocalServer { get; set; } = string.Empty;
        public string LocalPort { get; set; } = string.Empty;
        public string LocalUser { get; set; } = string.Empty;
        public string LocalPass { get; set; } = string.Empty;
        public string LocalMotor { get; set; } = string.Empty;
        public string LocalCfdiDb { get; set; } = string.Empty;
        public string LocalCfdiServer { get; set; } = string.Empty;
        public string LocalCfdiPort { get; set; } = string.Empty;
        public string LocalCfdiUser { get; set; } = string.Empty;
        public string LocalCfdiPass { get; set; } = string.Empty;
        public string LocalCfdiMotor { get; set; } = string.Empty;
        public string Local2Db { get; set; } = string.Empty;
        public string Local2Server { get; set; } = string.Empty;
        public string Local2Port { get; set; } = string.Empty;
        public string Local2User { get; set; } = string.Empty;
        public string Local2Pass { get; set; } = string.Empty;
        public string Local2Motor { get; set; } = string.Empty;
        public string SpeculumDb { get; set; } = string.Empty;
        public string SpeculumServer { get; set; } = string.Empty;
        public string SpeculumPort { get; set; } = string.Empty;
        public string SpeculumUser { get; set; } = string.Empty;
        public string SpeculumPass { get; set; } = string.Empty;
        public string SpeculumMotor { get; set; } = string.Empty;
        /// <summary>
        /// Taken from suc_status. It stays 0 unless the id constructor finds a row.
        /// </summary>
        public int Statuss { get; set; } = 0;
        
        //constructores
        public claseSucursalesJalmeniaLocal()
        {
        }
        /// <summary>
        /// Loads the branch whose suc_id equals idsucursal. When LeerSucursal returns null or an
        /// empty table, the object keeps its defaults (0 for the ints, empty strings for the rest).
        /// The caller can only tell a missing branch by those defaults, e.g. IdSucursal staying 0
        /// after asking for id 12.
        /// </summary>
        public claseSucursalesJalmeniaLocal(int idsucursal)
        {
            DataTable dtRegistro = LeerSucursal(idsucursal);
            if (dtRegistro != null)
            {
                // If several rows come back, each pass overwrites every property, so the last
                // row's values are kept.
                foreach (DataRow row in dtRegistro.Rows)
                {
                    // Convert.ToInt32 throws on a DBNull value, so NULL in suc_id, suc_idempresa
                    // or suc_status fails the constructor. NULL in a text column becomes an empty
                    // string through DBNull.ToString.
                    IdSucursal = Convert.ToInt32(row["suc_id"]);
                    Nombre = row["suc_nombre"].ToString();
                    IdEmpresa = Convert.ToInt32(row["suc_idempresa"]);
                    NubeDb = row["suc_nubedb"].ToString();
                    NubeServer = row["suc_nubeserver"].ToString();
                    NubePort = row["suc_nubeport"].ToString();
                    NubeUser = row["suc_nubeuser"].ToString();
                    NubePass = row["suc_nubepass"].ToString();
                    // Every Motor property reads a column ending in 'nombremotor', not 'motor'.
                    NubeMotor = row["suc_nubenombremotor"].ToString();
                    NubeCfdiDb = row["suc_nubecfdidb"].ToString();
                    NubeCfdiServer = row["suc_nubecfdiserver"].ToString();
                    NubeCfdiPort = row["suc_nubecfdiport"].ToString();
                    NubeCfdiUser = row["suc_nubecfdiuser"].ToString();
                    NubeCfdiPass = row["suc_nubecfdipass"].ToString();
                    NubeCfdiMotor = row["suc_nubecfdinombremotor"].ToString();
                    ServidorDb = row["suc_servidordb"].ToString();
                    ServidorServer = row["suc_servidorserver"].ToString();
                    ServidorPort = row["suc_servidorport"].ToString();
                    ServidorUser = row["suc_servidoruser"].ToString();
                    ServidorPass = row["suc_servidorpass"].ToString();
                    ServidorMotor = row["suc_servidornombremotor"].ToString();
                    LocalDb = row["suc_localdb"].ToString();
                    LocalServer = row["suc_localserver"].ToString();
                    LocalPort = row["suc_localport"].ToString();
                    LocalUser = row["suc_localuser"].ToString();
                    LocalPass = row["suc_localpass"].ToString();
                    LocalMotor = row["suc_localnombremotor"].ToString();
                    // The Local2 fields are read before LocalCfdi; each assignment is independent,
                    // so the order of these lines has no effect.
                    Local2Db = row["suc_local2db"].ToString();
                    Local2Server = row["suc_local2server"].ToString();
                    Local2Port = row["suc_local2port"].ToString();
                    Local2User = row["suc_local2user"].ToString();
                    Local2Pass = row["suc_local2pass"].ToString();
                    Local2Motor = row["suc_local2nombremotor"].ToString();
                    LocalCfdiDb = row["suc_localcfdidb"].ToString();
                    LocalCfdiServer = row["suc_localcfdiserver"].ToString();
                    LocalCfdiPort = row["suc_localcfdiport"].ToString();
                    LocalCfdiUser = row["suc_localcfdiuser"].ToString();
                    LocalCfdiPass = row["suc_localcfdipass"].ToString();
                    LocalCfdiMotor = row["suc_localcfdinombremotor"].ToString();
                    SpeculumDb = row["suc_speculumdb"].ToString();
                    SpeculumServer = row["suc_speculumserver"].ToString();
                    SpeculumPort = row["suc_speculumport"].ToString();
                    SpeculumUser = row["suc_speculumuser"].ToString();
                    SpeculumPass = row["suc_speculumpass"].ToString();
                    SpeculumMotor = row["suc_speculumnombremotor"].ToString();
                    Statuss = Convert.ToInt32(row["suc_status"]);
                }
            }
        }

        //metodos de la clase
        public string InsertSucursalStr(
            long consecutivo,
            int idsucursal,
            string nombre,
            int idempresa,
            int idsuchereda,
            int statuss)
        {
            //string para el insert
            string InsertStr;

            //creacion del insert
            InsertStr = "INSERT zzsucursales ";
            // The column order here must match the placeholder order below: {0} suc_consecutivo,
            // {1} suc_id, {2} suc_nombre, {3} suc_idempresa, {4} suc_idsuchereda, {5} suc_status.
            InsertStr = InsertStr + "(suc_consecutivo, ";
            InsertStr = InsertStr + "suc_id, ";
            InsertStr = InsertStr + "suc_nombre, ";
            InsertStr = InsertStr + "suc_idempresa, ";
            InsertStr = InsertStr + "suc_idsuchereda, ";
            InsertStr = InsertStr + "suc_status) ";
            //datos a insertar
            InsertStr = InsertStr + "VALUES ";
            InsertStr = InsertStr + "(";
            InsertStr = InsertStr + "{0},";
            InsertStr = InsertStr + "{1},";
            // Only the name is wrapped in quotes; the other five values are numbers and go in
            // bare.
            InsertStr = InsertStr + "'{2}',";
            InsertStr = InsertStr + "{3},";
            InsertStr = InsertStr + "{4},";
            InsertStr = InsertStr + "{5}";
            // Ending in ';' plus a line break lets several returned statements be joined into one
            // script text.
            InsertStr = InsertStr + ");" + Environment.NewLine;
            // Single quotes in the name are doubled so the literal stays closed, and a null name
            // formats as empty. Example: (5, 3, "it's", 1, 0, 1) gives INSERT zzsucursales (...)
            // VALUES (5,3,'it''s',1,0,1); followed by a newline.
            InsertStr = string.Format(InsertStr,
            consecutivo,
            idsucursal,
            nombre?.Replace("'", "''"),
            idempresa,
            idsuchereda,
            statuss);
            return InsertStr;
        }

        /// <summary>
        /// Builds, without running, an UPDATE of every column InsertSucursalStr writes except
        /// suc_id, which instead selects the row.
        /// </summary>
        public string UpdateSucursalStr(
            long Consecutivo,
            int idsucursal,
            string nombre,
            int idempresa,
            int idsuchereda,
            int statuss)
        {
            string UpdateStr;

            UpdateStr = "UPDATE zzsucursales SET ";
            // Placeholders are numbered in SET order, so idsucursal, the second parameter, becomes
            // {5} and is passed last to string.Format. The argument list must keep that order or
            // the wrong column receives the id.
            UpdateStr = UpdateStr + "suc_consecutivo = {0}, ";
            UpdateStr = UpdateStr + "suc_nombre = '{1}', ";
            UpdateStr = UpdateStr + "suc_idempresa = {2}, ";
            UpdateStr = UpdateStr + "suc_idsuchereda = {3}, ";
            UpdateStr = UpdateStr + "suc_status = {4} ";
            // If no row has this suc_id, the statement matches nothing; it does not add the
            // branch.
            UpdateStr = UpdateStr + "WHERE suc_id = {5};" + Environment.NewLine;
            // Example: (7, 3, "it's", 1, 0, 1) yields UPDATE zzsucursales SET suc_consecutivo = 7,
            // suc_nombre = 'it''s', suc_idempresa = 1, suc_idsuchereda = 0, suc_status = 1 WHERE
            // suc_id = 3; and a newline.
            UpdateStr = string.Format(UpdateStr,
            Consecutivo,
            nombre?.Replace("'", "''"),
            idempresa,
            idsuchereda,
            statuss,
            idsucursal);
            return UpdateStr;
        }

        /// <summary>
        /// Returns whatever LeerTablaJalmeniaLocal gives for the query. The id constructor calls it
        /// and leaves the defaults in place on a null result.
        /// </summary>
        public DataTable LeerSucursal(int idsucursal)
        {
            string SqlStr = "SELECT * ";
            SqlStr = SqlStr + "FROM zzsucursales ";
            // idsucursal is an int, so only its decimal form goes into the text, e.g. 12 gives
            // WHERE suc_id = 12.
            SqlStr = SqlStr + "WHERE suc_id = " + idsucursal.ToString();
            return ClassConexion.LeerTablaJalmeniaLocal(SqlStr);
        }

        /// <summary>
        /// Returns the highest suc_consecutivo in zzsucursales as text. That is the same type
        /// LeerModoProtegido in claseSucursalesJalmeniaNube takes to select rows with a larger
        /// suc_consecutivo.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string SqlStr = "SELECT ";
            SqlStr = SqlStr + "MAX(suc_consecutivo) AS suc_consecutivo ";
            SqlStr = SqlStr + "FROM zzsucursales ";
            // The second argument, true, is passed to LeerStringJalmeniaLocal along with the query.
            // MAX on an empty table gives NULL.
            return ClassConexion.LeerStringJalmeniaLocal(SqlStr, true);
        }

        /// <summary>
        /// Sets one branch's articles-import flag. The same pattern repeats for each flag below: a
        /// parameterised UPDATE whose result is whatever EjecutarComandoJalmeniaLocal reports.
        /// </summary>
        public bool UpdateSucIniImpoArticulos(int idsucursal, int importando)
        {
            string SqlStr;

            SqlStr = "UPDATE sucursalesdeinicio SET ";
            SqlStr = SqlStr + "suc_importandoarticulos = @suc_importandoarticulos ";
            // If the branch has no row in sucursalesdeinicio, nothing is updated. Whether that
            // counts as a failure is decided by EjecutarComandoJalmeniaLocal.
            SqlStr = SqlStr + "WHERE suc_idsucursal = @suc_idsucursal ";

            // The command is created with text and parameters only, no connection, and handed
            // whole to EjecutarComandoJalmeniaLocal.
            SqlCommand myCommand = new SqlCommand(SqlStr);
            // SqlClient binds parameters by name, so adding @suc_idsucursal before the SET
            // parameter is harmless. AddWithValue types both as int from the arguments.
            myCommand.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            myCommand.Parameters.AddWithValue("@suc_importandoarticulos", importando);

            return ClassConexion.EjecutarComandoJalmeniaLocal(myCommand);
        }

        /// <summary>
        /// Stores the int as given with no range check. For example, 2 is written as 2, and the
        /// matching reader then reports it the same as 1.
        /// </summary>
        public bool UpdateSucIniImpoClientes(int idsucursal, int importando)
        {
            string SqlStr;

            SqlStr = "UPDATE sucursalesdeinicio SET ";
            SqlStr = SqlStr + "suc_importandoclientes = @suc_importandoclientes ";
            SqlStr = SqlStr + "WHERE suc_idsucursal = @suc_idsucursal ";

            SqlCommand myCommand = new SqlCommand(SqlStr);
            myCommand.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            myCommand.Parameters.AddWithValue("@suc_importandoclientes", importando);

            return ClassConexion.EjecutarComandoJalmeniaLocal(myCommand);
        }

        public bool UpdateSucIniImpoNube(int idsucursal, int importando)
        {
            string SqlStr;

            SqlStr = "UPDATE sucursalesdeinicio SET ";
            SqlStr = SqlStr + "suc_importandonube = @suc_importandonube ";
            SqlStr = SqlStr + "WHERE suc_idsucursal = @suc_idsucursal ";

            SqlCommand myCommand = new SqlCommand(SqlStr);
            myCommand.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            myCommand.Parameters.AddWithValue("@suc_importandonube", importando);

            return ClassConexion.EjecutarComandoJalmeniaLocal(myCommand);
        }

        public bool UpdateSucIniImpoServidor(int idsucursal, int importando)
        {
            string SqlStr;

            SqlStr = "UPDATE sucursalesdeinicio SET ";
            SqlStr = SqlStr + "suc_importandoservidor = @suc_importandoservidor ";
            SqlStr = SqlStr + "WHERE suc_idsucursal = @suc_idsucursal ";

            SqlCommand myCommand = new SqlCommand(SqlStr);
            myCommand.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            myCommand.Parameters.AddWithValue("@suc_importandoservidor", importando);

            return ClassConexion.EjecutarComandoJalmeniaLocal(myCommand);
        }

        /// <summary>
        /// The column written is suc_importandoorigo, the one LeerSucIniImpoJalmenia reads back.
        /// </summary>
        public bool UpdateSucIniImpoJalmenia(int idsucursal, int importando)
        {
            string SqlStr;

            SqlStr = "UPDATE sucursalesdeinicio SET ";
            SqlStr = SqlStr + "suc_importandoorigo = @suc_importandoorigo ";
            SqlStr = SqlStr + "WHERE suc_idsucursal = @suc_idsucursal ";

            SqlCommand myCommand = new SqlCommand(SqlStr);
            myCommand.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            myCommand.Parameters.AddWithValue("@suc_importandoorigo", importando);

            return ClassConexion.EjecutarComandoJalmeniaLocal(myCommand);
        }

        /// <summary>
        /// The parameter is named importando here and in the other Subir methods, but its value
        /// goes into the suc_subir... column named in the SQL.
        /// </summary>
        public bool UpdateSucIniSubirVentas(int idsucursal, int importando)
        {
            string SqlStr;

            SqlStr = "UPDATE sucursalesdeinicio SET ";
            SqlStr = SqlStr + "suc_subirventas = @suc_subirventas ";
            SqlStr = SqlStr + "WHERE suc_idsucursal = @suc_idsucursal ";

            SqlCommand myCommand = new SqlCommand(SqlStr);
            myCommand.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            myCommand.Parameters.AddWithValue("@suc_subirventas", importando);

            return ClassConexion.EjecutarComandoJalmeniaLocal(myCommand);
        }

        public bool UpdateSucIniSubirFacturas(int idsucursal, int importando)
        {
            string SqlStr;

            SqlStr = "UPDATE sucursalesdeinicio SET ";
            SqlStr = SqlStr + "suc_subirfactura = @suc_subirfactura ";
            SqlStr = SqlStr + "WHERE suc_idsucursal = @suc_idsucursal ";

            SqlCommand myCommand = new SqlCommand(SqlStr);
            myCommand.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            myCommand.Parameters.AddWithValue("@suc_subirfactura", importando);

            return ClassConexion.EjecutarComandoJalmeniaLocal(myCommand);
        }

        public bool UpdateSucIniSubirFacturasGlobales(int idsucursal, int importando)
        {
            string SqlStr;

            SqlStr = "UPDATE sucursalesdeinicio SET ";
            SqlStr = SqlStr + "suc_subirfacturaglobal = @suc_subirfacturaglobal ";
            SqlStr = SqlStr + "WHERE suc_idsucursal = @suc_idsucursal ";

            SqlCommand myCommand = new SqlCommand(SqlStr);
            myCommand.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            myCommand.Parameters.AddWithValue("@suc_subirfacturaglobal", importando);

            return ClassConexion.EjecutarComandoJalmeniaLocal(myCommand);
        }

        public bool UpdateSucIniSubirNotasDeCredito(int idsucursal, int importando)
        {
            string SqlStr;

            SqlStr = "UPDATE sucursalesdeinicio SET ";
            SqlStr = SqlStr + "suc_subirnotacredito = @suc_subirnotacredito ";
            SqlStr = SqlStr + "WHERE suc_idsucursal = @suc_idsucursal ";

            SqlCommand myCommand = new SqlCommand(SqlStr);
            myCommand.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            myCommand.Parameters.AddWithValue("@suc_subirnotacredito", importando);

            return ClassConexion.EjecutarComandoJalmeniaLocal(myCommand);
        }

        /// <summary>
        /// Its reading counterpart is named LeerSucIniSubirComplementosPago (plural) and reads the
        /// same suc_subircomplementopago column.
        /// </summary>
        public bool UpdateSucIniSubirComplementoPago(int idsucursal, int importando)
        {
            string SqlStr;

            SqlStr = "UPDATE sucursalesdeinicio SET ";
            SqlStr = SqlStr + "suc_subircomplementopago = @suc_subircomplementopago ";
            SqlStr = SqlStr + "WHERE suc_idsucursal = @suc_idsucursal ";

            SqlCommand myCommand = new SqlCommand(SqlStr);
            myCommand.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            myCommand.Parameters.AddWithValue("@suc_subircomplementopago", importando);

            return ClassConexion.EjecutarComandoJalmeniaLocal(myCommand);
        }

        public bool UpdateSucIniSubirArticulos(int idsucursal, int importando)
        {
            string SqlStr;

            SqlStr = "UPDATE sucursalesdeinicio SET ";
            SqlStr = SqlStr + "suc_subirarticulos = @suc_subirarticulos ";
            SqlStr = SqlStr + "WHERE suc_idsucursal = @suc_idsucursal ";

            SqlCommand myCommand = new SqlCommand(SqlStr);
            myCommand.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            myCommand.Parameters.AddWithValue("@suc_subirarticulos", importando);

            return ClassConexion.EjecutarComandoJalmeniaLocal(myCommand);
        }

        /// <summary>
        /// Reads the company of the branch that is marked suc_trabajando = 1. This assumes only one
        /// row carries that mark; which row is used when several do depends on LeerIntJalmeniaLocal.
        /// </summary>
        public int LeerEmpresaInicioTrabajando()
        {
            string SqlStr;

            SqlStr = "SELECT ";
            SqlStr = SqlStr + "suc_idempresa ";
            SqlStr = SqlStr + "FROM sucursalesdeinicio ";
            // The WHERE clause selects by the suc_trabajando mark, not by a branch id, so no
            // argument is needed.
            SqlStr = SqlStr + "WHERE suc_trabajando = 1";

            return ClassConexion.LeerIntJalmeniaLocal(SqlStr);
        }

        /// <summary>
        /// Uses the same filter as LeerEmpresaInicioTrabajando. Each of the three trabajando reads
        /// is its own query, so their results describe one row only while exactly one row is marked
        /// and the mark does not move between calls.
        /// </summary>
        public int LeerSucursalInicioTrabajando()
        {
            string SqlStr;

            SqlStr = "SELECT ";
            SqlStr = SqlStr + "suc_idsucursal ";
            SqlStr = SqlStr + "FROM sucursalesdeinicio ";
            SqlStr = SqlStr + "WHERE suc_trabajando = 1";

            return ClassConexion.LeerIntJalmeniaLocal(SqlStr);
        }

        /// <summary>
        /// Returns suc_idusuario from the marked row, as converted by LeerIntJalmeniaLocal.
        /// </summary>
        public int LeerUsuarioInicioIdusuario()
        {
            string SqlStr;

            SqlStr = "SELECT ";
            SqlStr = SqlStr + "suc_idusuario ";
            SqlStr = SqlStr + "FROM sucursalesdeinicio ";
            SqlStr = SqlStr + "WHERE suc_trabajando = 1";

            return ClassConexion.LeerIntJalmeniaLocal(SqlStr);
        }

        /// <summary>
        /// Reads the flag as an int and converts it: 0 becomes false and any other value becomes
        /// true. The result for a missing row depends on what LeerIntJalmeniaLocal returns.
        /// </summary>
        public bool LeerSucIniImpoArticulos(int idsucursal)
        {
            bool regreso = false;

            string SqlStr;

            SqlStr = "SELECT ";
            SqlStr = SqlStr + "suc_importandoarticulos ";
            SqlStr = SqlStr + "FROM sucursalesdeinicio ";
            // Unlike the trabajando reads, these filter by suc_idsucursal. The int is appended as
            // decimal digits, e.g. 4 gives WHERE suc_idsucursal = 4.
            SqlStr = SqlStr + "WHERE suc_idsucursal = " + idsucursal.ToString();

            int resint = ClassConexion.LeerIntJalmeniaLocal(SqlStr);
            regreso = Convert.ToBoolean(resint);

            return regreso;
        }

        /// <summary>
        /// Each of the eleven Leer flag methods reads exactly the column one Update method writes.
        /// For example, this one and UpdateSucIniImpoClientes both use suc_importandoclientes.
        /// </summary>
        public bool LeerSucIniImpoClientes(int idsucursal)
        {
            bool regreso = false;

            string SqlStr;

            SqlStr = "SELECT ";
            SqlStr = SqlStr + "suc_importandoclientes ";
            SqlStr = SqlStr + "FROM sucursalesdeinicio ";
            SqlStr = SqlStr + "WHERE suc_idsucursal = " + idsucursal.ToString();

            int resint = ClassConexion.LeerIntJalmeniaLocal(SqlStr);
            regreso = Convert.ToBoolean(resint);

            return regreso;
        }

        public bool LeerSucIniImpoNube(int idsucursal)
        {
            bool regreso = false;

            string SqlStr;

            SqlStr = "SELECT ";
            SqlStr = SqlStr + "suc_importandonube ";
            SqlStr = SqlStr + "FROM sucursalesdeinicio ";
            SqlStr = SqlStr + "WHERE suc_idsucursal = " + idsucursal.ToString();

            int resint = ClassConexion.LeerIntJalmeniaLocal(SqlStr);
            regreso = Convert.ToBoolean(resint);

            return regreso;
        }

        public bool LeerSucIniImpoServidor(int idsucursal)
        {
            bool regreso = false;

            string SqlStr;

            SqlStr = "SELECT ";
            SqlStr = SqlStr + "suc_importandoservidor ";
            SqlStr = SqlStr + "FROM sucursalesdeinicio ";
            SqlStr = SqlStr + "WHERE suc_idsucursal = " + idsucursal.ToString();

            int resint = ClassConexion.LeerIntJalmeniaLocal(SqlStr);
            regreso = Convert.ToBoolean(resint);

            return regreso;
        }


        /// <summary>
        /// Reads suc_importandoorigo, the column UpdateSucIniImpoJalmenia writes.
        /// </summary>
        public bool LeerSucIniImpoJalmenia(int idsucursal)
        {
            bool regreso = false;

            string SqlStr;

            SqlStr = "SELECT ";
            SqlStr = SqlStr + "suc_importandoorigo ";
            SqlStr = SqlStr + "FROM sucursalesdeinicio ";
            SqlStr = SqlStr + "WHERE suc_idsucursal = " + idsucursal.ToString();

            int resint = ClassConexion.LeerIntJalmeniaLocal(SqlStr);
            regreso = Convert.ToBoolean(resint);

            return regreso;
        }

        public bool LeerSucIniSubirVentas(int idsucursal)
        {
            bool regreso = false;

            string SqlStr;

            SqlStr = "SELECT ";
            SqlStr = SqlStr + "suc_subirventas ";
            SqlStr = SqlStr + "FROM sucursalesdeinicio ";
            SqlStr = SqlStr + "WHERE suc_idsucursal = " + idsucursal.ToString();

            int resint = ClassConexion.LeerIntJalmeniaLocal(SqlStr);
            regreso = Convert.ToBoolean(resint);

            return regreso;
        }

        public bool LeerSucIniSubirFacturas(int idsucursal)
        {
            bool regreso = false;

            string SqlStr;

            SqlStr = "SELECT ";
            SqlStr = SqlStr + "suc_subirfactura ";
            SqlStr = SqlStr + "FROM sucursalesdeinicio ";
            SqlStr = SqlStr + "WHERE suc_idsucursal = " + idsucursal.ToString();

            int resint = ClassConexion.LeerIntJalmeniaLocal(SqlStr);
            regreso = Convert.ToBoolean(resint);

            return regreso;
        }

        /// <summary>
        /// Reads suc_subirfacturaglobal, a separate column from the suc_subirfactura read by
        /// LeerSucIniSubirFacturas, so the two flags can differ.
        /// </summary>
        public bool LeerSucIniSubirFacturasGlobales(int idsucursal)
        {
            bool regreso = false;

            string SqlStr;

            SqlStr = "SELECT ";
            SqlStr = SqlStr + "suc_subirfacturaglobal ";
            SqlStr = SqlStr + "FROM sucursalesdeinicio ";
            SqlStr = SqlStr + "WHERE suc_idsucursal = " + idsucursal.ToString();

            int resint = ClassConexion.LeerIntJalmeniaLocal(SqlStr);
            regreso = Convert.ToBoolean(resint);

            return regreso;
        }

        public bool LeerSucIniSubirNotasDeCredito(int idsucursal)
        {
            bool regreso = false;

            string SqlStr;

            SqlStr = "SELECT ";
            SqlStr = SqlStr + "suc_subirnotacredito ";
            SqlStr = SqlStr + "FROM sucursalesdeinicio ";
            SqlStr = SqlStr + "WHERE suc_idsucursal = " + idsucursal.ToString();

            int resint = ClassConexion.LeerIntJalmeniaLocal(SqlStr);
            regreso = Convert.ToBoolean(resint);

            return regreso;
        }

        /// <summary>
        /// Reads suc_subircomplementopago, written by UpdateSucIniSubirComplementoPago.
        /// </summary>
        public bool LeerSucIniSubirComplementosPago(int idsucursal)
        {
            bool regreso = false;

            string SqlStr;

            SqlStr = "SELECT ";
            SqlStr = SqlStr + "suc_subircomplementopago ";
            SqlStr = SqlStr + "FROM sucursalesdeinicio ";
            SqlStr = SqlStr + "WHERE suc_idsucursal = " + idsucursal.ToString();

            int resint = ClassConexion.LeerIntJalmeniaLocal(SqlStr);
            regreso = Convert.ToBoolean(resint);

            return regreso;
        }

        /// <summary>
        /// Like every flag reader, this makes one LeerIntJalmeniaLocal call per invocation, so
        /// reading several flags for one branch means one call each.
        /// </summary>
        public bool LeerSucIniSubirArticulos(int idsucursal)
        {
            bool regreso = false;

            string SqlStr;

            SqlStr = "SELECT ";
            SqlStr = SqlStr + "suc_subirarticulos ";
            SqlStr = SqlStr + "FROM sucursalesdeinicio ";
            SqlStr = SqlStr + "WHERE suc_idsucursal = " + idsucursal.ToString();

            int resint = ClassConexion.LeerIntJalmeniaLocal(SqlStr);
            regreso = Convert.ToBoolean(resint);

            return regreso;
        }
    }
}
