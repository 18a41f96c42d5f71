/*
 * Stores and reads branch records in zzsucursales and per-branch progress flags in
 * sucursalesdeinicio, for the connection held by claseConexion. The loading constructor pulls one
 * zzsucursales row into properties, the *Str methods return INSERT or UPDATE text for a caller to
 * run, and UpdateSucursal and the readers execute right away. The sucursalesdeinicio group works
 * on rows that hold a branch id, a company id and twelve flag columns: InsertSucursalesInicio
 * creates a row, UpdateSucIniTrabajando clears or marks rows, and the per-flag setters and getters
 * change or poll one column. A row must exist before its flags can change, because an UPDATE that
 * matches nothing changes nothing. The zzsucursales writers put values into the SQL text and
 * double single quotes through EscaparTexto, while the sucursalesdeinicio writers send values as
 * SqlCommand parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace ZalviVan
{
    /// <summary>
    /// Reads and writes branch rows in zzsucursales and the per-branch progress flags in
    /// sucursalesdeinicio. The *Str methods only build SQL text, while the other methods execute
    /// through ClassC.
    /// </summary>
    public class claseSucursalesJalmeniaLocal
    {
        #region Declaracion de Variables
        /// <summary>
        /// This helper is used in two places here. DatatableWhithRows guards the constructor before
        /// it reads the first row, and ClocalJalmenia supplies the connection that UpdateSucursal
        /// hands to EjecutarNonQuery. Each object of this class creates its own instance when it is
        /// constructed.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Every query and command in this class that actually runs goes through this one instance.
        /// The *Str builders and EscaparTexto are the only members that never use it, because they
        /// only produce text. Each object built with new gets its own instance.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        #endregion
        #region Declaracion de Propiedades
        /// <summary>
        /// The loading constructor fills this from suc_id. It stays 0 when the default constructor
        /// is used or when no row is found for the requested id.
        /// </summary>
        public int IdSucursal { get; set; }
        public string Nombre { get; set; } = string.Empty;
        public int IdEmpresa { get; set; }
        /// <summary>
        /// This is read inside the tolerant try block, so it stays 0 when suc_idsuchereda is
        /// missing, NULL or not convertible. IdSucursal and IdEmpresa are converted outside that
        /// block, so a bad value in either of them throws out of the constructor.
        /// </summary>
        public int IdSucHereda { get; set; }

        /// <summary>
        /// Each connection target has six settings in the same order: Db, Server, Port, User, Pass
        /// and Motor. They map to the suc_&lt;target&gt;db, server, port, user, pass and
        /// nombremotor columns. The NubeCfdi, Servidor, Local, LocalCfdi, Speculum and FG groups
        /// below repeat the pattern. All of them are strings, ports included, so nothing here
        /// checks that a port is numeric.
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

        /// <summary>
        /// The Speculum columns are read outside the try block. A column that is absent from the
        /// result therefore makes the row indexer throw and stops the constructor, unlike the FG
        /// columns further down.
        /// </summary>
        public string SpeculumDb { get; set; } = string.Empty;
        public string SpeculumServer { get; set; } = string.Empty;
        public string SpeculumPort { get; set; } = string.Empty;
        public string SpeculumUser { get; set; } = string.Empty;
        public string SpeculumPass { get; set; } = string.Empty;
        public string SpeculumMotor { get; set; } = string.Empty;

        /// <summary>
        /// These are the bool forms of the four suc_extra* flags. They are loaded from the same
        /// columns as the int copies below, but setting one form afterwards does not update the
        /// other.
        /// </summary>
        public bool FGActivar { get; set; }
        public bool FGNube { get; set; }
        public bool FGNubeAmazon { get; set; }
        public bool FGNubeAmazonLocal { get; set; }

        /// <summary>
        /// These int copies are what a caller would pass back to the full InsertSucursalStr or to
        /// UpdateSucursal to write the loaded flags back unchanged.
        /// </summary>
        public int FGActivarint { get; set; }
        public int FGNubeint { get; set; }
        public int FGNubeAmazonint { get; set; }
        public int FGNubeAmazonLocalint { get; set; }

        /// <summary>
        /// These settings are for the suc_extra* target. ToString turns a NULL column into empty
        /// text, so after a successful load they are empty rather than null.
        /// </summary>
        public string FGDb { get; set; } = string.Empty;
        public string FGServer { get; set; } = string.Empty;
        public string FGPort { get; set; } = string.Empty;
        public string FGUser { get; set; } = string.Empty;
        public string FGPass { get; set; } = string.Empty;
        public string FGMotor { get; set; } = string.Empty;


        /// <summary>
        /// This holds suc_status. Both LeerSucursales overloads return only rows where it is 1, so
        /// branches with any other status are reached only through LeerSucursal, LeerNombreSucursal
        /// and LeerSucursalesTodas.
        /// </summary>
        public int Statuss { get; set; }
        #endregion
        #region Declaracion de Constructores
        /// <summary>
        /// This constructor reads nothing and leaves every property at its initializer. Use it when
        /// only the query and command methods are needed.
        /// </summary>
        public claseSucursalesJalmeniaLocal()
        {
        }

        /// <summary>
        /// Loads one branch by id into the properties.
        /// </summary>
        public claseSucursalesJalmeniaLocal(int idsucursal)
        {
            // The database read happens during construction. Creating the object with an id
            // therefore costs a query, and it needs the local connection that
            // LeerTablaJalmeniaLocal uses.
            DataTable dt_Datos = LeerSucursal(idsucursal);

            // If no row comes back, the constructor returns early and every property keeps its
            // initializer: ids are 0 and strings are empty, never null.
            if (!ClassAb.DatatableWhithRows(dt_Datos))
            {
                return;
            }
            // Only the first row is used. suc_id is expected to identify a single branch, so any
            // further rows are ignored.
            IdSucursal = Convert.ToInt32(dt_Datos.Rows[0]["suc_id"]);
            // ToString on a DBNull value gives empty text, so a NULL name becomes an empty string
            // rather than null. The same holds for every string column read below.
            Nombre = dt_Datos.Rows[0]["suc_nombre"].ToString();
            // Like suc_id, this conversion sits outside the try block, so a NULL company id throws
            // out of the constructor and no later property is set.
            IdEmpresa = Convert.ToInt32(dt_Datos.Rows[0]["suc_idempresa"]);

            // Columns are found by name. A renamed or dropped column makes the row indexer throw,
            // and because these lines are not in the try block the whole constructor fails.
            NubeDb = dt_Datos.Rows[0]["suc_nubedb"].ToString();
            NubeServer = dt_Datos.Rows[0]["suc_nubeserver"].ToString();
            NubePort = dt_Datos.Rows[0]["suc_nubeport"].ToString();
            NubeUser = dt_Datos.Rows[0]["suc_nubeuser"].ToString();
            NubePass = dt_Datos.Rows[0]["suc_nubepass"].ToString();
            // The Motor properties come from the *nombremotor columns. The insert and update
            // builders write to the same column names, so a change to one side must be made on
            // both.
            NubeMotor = dt_Datos.Rows[0]["suc_nubenombremotor"].ToString();

            NubeCfdiDb = dt_Datos.Rows[0]["suc_nubecfdidb"].ToString();
            NubeCfdiServer = dt_Datos.Rows[0]["suc_nubecfdiserver"].ToString();
            NubeCfdiPort = dt_Datos.Rows[0]["suc_nubecfdiport"].ToString();
            NubeCfdiUser = dt_Datos.Rows[0]["suc_nubecfdiuser"].ToString();
            NubeCfdiPass = dt_Datos.Rows[0]["suc_nubecfdipass"].ToString();
            NubeCfdiMotor = dt_Datos.Rows[0]["suc_nubecfdinombremotor"].ToString();

            ServidorDb = dt_Datos.Rows[0]["suc_servidordb"].ToString();
            ServidorServer = dt_Datos.Rows[0]["suc_servidorserver"].ToString();
            ServidorPort = dt_Datos.Rows[0]["suc_servidorport"].ToString();
            ServidorUser = dt_Datos.Rows[0]["suc_servidoruser"].ToString();
            ServidorPass = dt_Datos.Rows[0]["suc_servidorpass"].ToString();
            ServidorMotor = dt_Datos.Rows[0]["suc_servidornombremotor"].ToString();

            LocalDb = dt_Datos.Rows[0]["suc_localdb"].ToString();
            LocalServer = dt_Datos.Rows[0]["suc_localserver"].ToString();
            LocalPort = dt_Datos.Rows[0]["suc_localport"].ToString();
            LocalUser = dt_Datos.Rows[0]["suc_localuser"].ToString();
            LocalPass = dt_Datos.Rows[0]["suc_localpass"].ToString();
            LocalMotor = dt_Datos.Rows[0]["suc_localnombremotor"].ToString();

            LocalCfdiDb = dt_Datos.Rows[0]["suc_localcfdidb"].ToString();
            LocalCfdiServer = dt_Datos.Rows[0]["suc_localcfdiserver"].ToString();
            LocalCfdiPort = dt_Datos.Rows[0]["suc_localcfdiport"].ToString();
            LocalCfdiUser = dt_Datos.Rows[0]["suc_localcfdiuser"].ToString();
            LocalCfdiPass = dt_Datos.Rows[0]["suc_localcfdipass"].ToString();
            LocalCfdiMotor = dt_Datos.Rows[0]["suc_localcfdinombremotor"].ToString();

            SpeculumDb = dt_Datos.Rows[0]["suc_speculumdb"].ToString();
            SpeculumServer = dt_Datos.Rows[0]["suc_speculumserver"].ToString();
            SpeculumPort = dt_Datos.Rows[0]["suc_speculumport"].ToString();
            SpeculumUser = dt_Datos.Rows[0]["suc_speculumuser"].ToString();
            SpeculumPass = dt_Datos.Rows[0]["suc_speculumpass"].ToString();
            SpeculumMotor = dt_Datos.Rows[0]["suc_speculumnombremotor"].ToString();

            // These columns sit in their own try block, so if any is missing, NULL or not
            // convertible, the rest of the block is skipped and its properties keep their defaults
            // (0, false or empty). A failure partway leaves the earlier fields of this block set
            // and the later ones not.
            try
            {
                // This is the first statement in the try block, so a failure here skips all
                // fourteen FG reads below as well, and every FG property keeps its default.
                IdSucHereda = Convert.ToInt32(dt_Datos.Rows[0]["suc_idsuchereda"]);

                // The same four columns are read twice, once as bool and once as int, so both
                // forms are available to callers. Convert.ToBoolean gives true for any nonzero
                // number. Convert.ToInt32 on a bit column gives 1 or 0.
                FGActivar = Convert.ToBoolean(dt_Datos.Rows[0]["suc_extraactivar"]);
                FGNube = Convert.ToBoolean(dt_Datos.Rows[0]["suc_extranube"]);
                FGNubeAmazon = Convert.ToBoolean(dt_Datos.Rows[0]["suc_extranubeamazon"]);
                FGNubeAmazonLocal = Convert.ToBoolean(dt_Datos.Rows[0]["suc_extranubeamazonlocal"]);

                // These int copies are the form that InsertSucursalStr and UpdateSucursal take for
                // suc_extra*, where they are written unquoted.
                FGActivarint = Convert.ToInt32(dt_Datos.Rows[0]["suc_extraactivar"]);
                // For example, a stored 1 in suc_extranube gives FGNube true and FGNubeint 1, and
                // a stored 0 gives false and 0.
                FGNubeint = Convert.ToInt32(dt_Datos.Rows[0]["suc_extranube"]);
                FGNubeAmazonint = Convert.ToInt32(dt_Datos.Rows[0]["suc_extranubeamazon"]);
                FGNubeAmazonLocalint = Convert.ToInt32(dt_Datos.Rows[0]["suc_extranubeamazonlocal"]);

                // If any of the flags above is NULL, Convert throws before these lines run. In
                // that case the FG connection strings stay empty even when their own columns hold
                // values.
                FGDb = dt_Datos.Rows[0]["suc_extradb"].ToString();
                FGServer = dt_Datos.Rows[0]["suc_extraserver"].ToString();
                FGPort = dt_Datos.Rows[0]["suc_extraport"].ToString();
                FGUser = dt_Datos.Rows[0]["suc_extrauser"].ToString();
                FGPass = dt_Datos.Rows[0]["suc_extrapass"].ToString();
                FGMotor = dt_Datos.Rows[0]["suc_extranombremotor"].ToString();

            }
            catch (Exception) { }

            // This read sits outside the try block, so a missing or NULL suc_status throws out of
            // the constructor even though the extra-database fields above are tolerated.
            Statuss = Convert.ToInt32(dt_Datos.Rows[0]["suc_status"]);
        }
        #endregion

        #region Sucursales General
        /// <summary>
        /// Returns the statement text only and executes nothing, so the caller decides where and
        /// when to run it. Numbers are written unquoted and only nombre is escaped.
        /// </summary>
        public string InsertSucursalStr
        (
                 long consecutivo
                , int idsucursal
                , string nombre
                , int idempresa
                , int idsuchereda
                , int statuss
        )
        {
            // SQL Server accepts INSERT without INTO. Columns of zzsucursales not named in this
            // short form get the table's defaults, and the insert fails when one of them requires
            // a value and has no default.
            StringBuilder cSQL = new StringBuilder();
            cSQL.AppendLine("INSERT zzsucursales (");
            cSQL.AppendLine("suc_consecutivo, ");
            cSQL.AppendLine("suc_id, ");
            cSQL.AppendLine("suc_nombre, ");
            cSQL.AppendLine("suc_idempresa, ");
            cSQL.AppendLine("suc_idsuchereda, ");
            cSQL.AppendLine("suc_status");
            cSQL.AppendLine(") VALUES (");
            // Each value line must stay in the same position as its column name above. Adding or
            // removing a column on only one side shifts every later value into the wrong column.
            cSQL.AppendFormat("{0},", consecutivo).AppendLine();
            // This value lands in suc_id, the key that UpdateSucursalStr, UpdateSucursal and
            // LeerSucursal later match in their WHERE clauses.
            cSQL.AppendFormat("{0},", idsucursal).AppendLine();
            // For example, the name Rosa's produces the line 'Rosa''s', which SQL stores as
            // Rosa's.
            cSQL.AppendFormat("'{0}',", EscaparTexto(nombre)).AppendLine();
            cSQL.AppendFormat("{0},", idempresa).AppendLine();
            cSQL.AppendFormat("{0},", idsuchereda).AppendLine();
            // statuss decides whether the branch is visible. Only a value of 1 makes the row
            // appear in the LeerSucursales overloads and in LeerSucursalesFormateadas.
            cSQL.AppendFormat("{0}", statuss).AppendLine();
            cSQL.AppendLine(");");
            // The text ends with a semicolon and a newline, so several returned statements can be
            // joined into one batch before the caller runs them.
            return cSQL.ToString();
        }

        /// <summary>
        /// The full-row form of the insert. The value list below follows the column list one for
        /// one, in the same order. Text settings are quoted and escaped, while the four suc_extra
        /// flags and the numeric ids are written as bare numbers.
        /// </summary>
        public string InsertSucursalStr
        (
                 long consecutivo
                , int idsucursal
                , string nombre
                , int idempresa
                , int idsuchereda
                , string nubedb
                , string nubeserver
                , string nubeport
                , string nubeuser
                , string nubepass
                , string nubemotor
                , string nubecfdidb
                , string nubecfdiserver
                , string nubecfdiport
                , string nubecfdiuser
                , string nubecfdipass
                , string nubecfdimotor
                , string servidordb
                , string servidorserver
                , string servidorport
                , string servidoruser
                , string servidorpass
                , string servidormotor
                , string localdb
                , string localserver
                , string localport
                , string localuser
                , string localpass
                , string localmotor
                , string localcfdidb
                , string localcfdiserver
                , string localcfdiport
                , string localcfdiuser
                , string localcfdipass
                , string localcfdimotor
                , string speculumdb
                , string speculumserver
                , string speculumport
                , string speculumuser
                , string speculumpass
                , string speculummotor
                , int fgactivar
                , int fgnube
                , int fgnubeamazon
                , int fgnubeamazonlocal
                , string fgdb
                , string fgserver
                , string fgport
                , string fguser
                , string fgpass
                , string fgmotor
                , int statuss
        )
        {
            // The column list and the value list both hold 52 entries: five ids and name fields,
            // six groups of six connection settings, four flags and suc_status. SQL Server rejects
            // the statement when the counts differ.
            StringBuilder cSQL = new StringBuilder();
            cSQL.AppendLine("INSERT zzsucursales (");
            cSQL.AppendLine("suc_consecutivo, ");
            cSQL.AppendLine("suc_id, ");
            cSQL.AppendLine("suc_nombre, ");
            cSQL.AppendLine("suc_idempresa, ");
            cSQL.AppendLine("suc_idsuchereda, ");

            // This form also writes suc_consecutivo, suc_nombre, suc_idempresa, suc_idsuchereda
            // and suc_status, which UpdateSucursal never touches, so a complete row is created in
            // one statement.
            cSQL.AppendLine("suc_nubedb, ");
            cSQL.AppendLine("suc_nubeserver, ");
            cSQL.AppendLine("suc_nubeport, ");
            cSQL.AppendLine("suc_nubeuser, ");
            cSQL.AppendLine("suc_nubepass, ");
            cSQL.AppendLine("suc_nubenombremotor, ");

            cSQL.AppendLine("suc_nubecfdidb, ");
            cSQL.AppendLine("suc_nubecfdiserver, ");
            cSQL.AppendLine("suc_nubecfdiport, ");
            cSQL.AppendLine("suc_nubecfdiuser, ");
            cSQL.AppendLine("suc_nubecfdipass, ");
            cSQL.AppendLine("suc_nubecfdinombremotor, ");

            cSQL.AppendLine("suc_servidordb, ");
            cSQL.AppendLine("suc_servidorserver, ");
            cSQL.AppendLine("suc_servidorport, ");
            cSQL.AppendLine("suc_servidoruser, ");
            cSQL.AppendLine("suc_servidorpass, ");
            cSQL.AppendLine("suc_servidornombremotor, ");

            cSQL.AppendLine("suc_localdb, ");
            cSQL.AppendLine("suc_localserver, ");
            cSQL.AppendLine("suc_localport, ");
            cSQL.AppendLine("suc_localuser, ");
            cSQL.AppendLine("suc_localpass, ");
            cSQL.AppendLine("suc_localnombremotor, ");

            cSQL.AppendLine("suc_localcfdidb, ");
            cSQL.AppendLine("suc_localcfdiserver, ");
            cSQL.AppendLine("suc_localcfdiport, ");
            cSQL.AppendLine("suc_localcfdiuser, ");
            cSQL.AppendLine("suc_localcfdipass, ");
            cSQL.AppendLine("suc_localcfdinombremotor, ");

            cSQL.AppendLine("suc_speculumdb, ");
            cSQL.AppendLine("suc_speculumserver, ");
            cSQL.AppendLine("suc_speculumport, ");
            cSQL.AppendLine("suc_speculumuser, ");
            cSQL.AppendLine("suc_speculumpass, ");
            cSQL.AppendLine("suc_speculumnombremotor, ");

            // These four flag columns and the six suc_extra* settings after them are the ones the
            // constructor loads into the FG* properties.
            cSQL.AppendLine("suc_extraactivar, ");
            cSQL.AppendLine("suc_extranube, ");
            cSQL.AppendLine("suc_extranubeamazon, ");
            cSQL.AppendLine("suc_extranubeamazonlocal, ");

            cSQL.AppendLine("suc_extradb, ");
            cSQL.AppendLine("suc_extraserver, ");
            cSQL.AppendLine("suc_extraport, ");
            cSQL.AppendLine("suc_extrauser, ");
            cSQL.AppendLine("suc_extrapass, ");
            cSQL.AppendLine("suc_extranombremotor, ");

            cSQL.AppendLine("suc_status");
            cSQL.AppendLine(") VALUES (");
            // consecutivo is a long, the only 64-bit value here. LeerUltimaImportacion later reads
            // the highest value of this column as text.
            cSQL.AppendFormat("{0},", consecutivo).AppendLine();
            cSQL.AppendFormat("{0},", idsucursal).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(nombre)).AppendLine();
            cSQL.AppendFormat("{0},", idempresa).AppendLine();
            cSQL.AppendFormat("{0},", idsuchereda).AppendLine();

            // Ports are quoted like every other setting, so suc_nubeport receives text such as
            // '1433' rather than a number.
            cSQL.AppendFormat("'{0}',", EscaparTexto(nubedb)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(nubeserver)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(nubeport)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(nubeuser)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(nubepass)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(nubemotor)).AppendLine();

            cSQL.AppendFormat("'{0}',", EscaparTexto(nubecfdidb)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(nubecfdiserver)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(nubecfdiport)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(nubecfdiuser)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(nubecfdipass)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(nubecfdimotor)).AppendLine();

            cSQL.AppendFormat("'{0}',", EscaparTexto(servidordb)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(servidorserver)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(servidorport)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(servidoruser)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(servidorpass)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(servidormotor)).AppendLine();

            cSQL.AppendFormat("'{0}',", EscaparTexto(localdb)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(localserver)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(localport)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(localuser)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(localpass)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(localmotor)).AppendLine();

            cSQL.AppendFormat("'{0}',", EscaparTexto(localcfdidb)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(localcfdiserver)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(localcfdiport)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(localcfdiuser)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(localcfdipass)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(localcfdimotor)).AppendLine();

            cSQL.AppendFormat("'{0}',", EscaparTexto(speculumdb)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(speculumserver)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(speculumport)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(speculumuser)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(speculumpass)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(speculummotor)).AppendLine();

            // These flags are written unquoted, so they must be numbers: 0 or 1 for the bit
            // columns read back in the constructor.
            cSQL.AppendFormat("{0},", fgactivar).AppendLine();
            cSQL.AppendFormat("{0},", fgnube).AppendLine();
            cSQL.AppendFormat("{0},", fgnubeamazon).AppendLine();
            cSQL.AppendFormat("{0},", fgnubeamazonlocal).AppendLine();

            // These six values go to the suc_extra* connection columns, which the constructor
            // reads into FGDb through FGMotor.
            cSQL.AppendFormat("'{0}',", EscaparTexto(fgdb)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(fgserver)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(fgport)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(fguser)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(fgpass)).AppendLine();
            cSQL.AppendFormat("'{0}',", EscaparTexto(fgmotor)).AppendLine();

            // The last value carries no trailing comma, matching suc_status, which closes the
            // column list without one.
            cSQL.AppendFormat("{0}", statuss).AppendLine();
            // The closing parenthesis and semicolon end the single INSERT. Nothing is executed
            // here, so the returned text has no effect until a caller runs it.
            cSQL.AppendLine(");");
            return cSQL.ToString();
        }

        /// <summary>
        /// Returns the text only. Every column except suc_id is overwritten, including
        /// suc_consecutivo. suc_id serves only as the key in the WHERE clause.
        /// </summary>
        public string UpdateSucursalStr
        (
                 long consecutivo
                , int idsucursal
                , string nombre
                , int idempresa
                , int idsuchereda
                , int statuss
        )
        {
            // For example, consecutivo 7, idsucursal 3, nombre Centro, idempresa 1, idsuchereda 0
            // and statuss 1 yield SET suc_consecutivo = 7, suc_nombre = 'Centro', suc_idempresa =
            // 1, suc_idsuchereda = 0, suc_status = 1 WHERE suc_id = 3;.
            StringBuilder cSQL = new StringBuilder();
            cSQL.AppendLine("UPDATE zzsucursales SET ");
            cSQL.AppendFormat("suc_consecutivo = {0}, ", consecutivo).AppendLine();
            cSQL.AppendFormat("suc_nombre = '{0}', ", EscaparTexto(nombre)).AppendLine();
            cSQL.AppendFormat("suc_idempresa = {0}, ", idempresa).AppendLine();
            cSQL.AppendFormat("suc_idsuchereda = {0}, ", idsuchereda).AppendLine();
            // The last SET item has no comma before WHERE. Any column added after it needs a comma
            // placed on this line.
            cSQL.AppendFormat("suc_status = {0} ", statuss).AppendLine();
            // When no row has this suc_id, the statement updates nothing and raises no error. A
            // new branch therefore needs InsertSucursalStr first.
            cSQL.AppendFormat("WHERE suc_id = {0};", idsucursal).AppendLine();
            return cSQL.ToString();
        }

        /// <summary>
        /// Unlike the *Str builders, this method runs the update itself against ClassAb.ClocalJalmenia
        /// and returns the boolean result of EjecutarNonQuery. It rewrites only the connection
        /// settings and extra flags, leaving the name, company, status and consecutivo columns
        /// untouched.
        /// </summary>
        public bool UpdateSucursal
        (
                 int idsucursal
                , string nubedb
                , string nubeserver
                , string nubeport
                , string nubeuser
                , string nubepass
                , string nubemotor
                , string nubecfdidb
                , string nubecfdiserver
                , string nubecfdiport
                , string nubecfdiuser
                , string nubecfdipass
                , string nubecfdimotor
                , string servidordb
                , string servidorserver
                , string servidorport
                , string servidoruser
                , string servidorpass
                , string servidormotor
                , string localdb
                , string localserver
                , string localport
                , string localuser
                , string localpass
                , string localmotor
                , string localcfdidb
                , string localcfdiserver
                , string localcfdiport
                , string localcfdiuser
                , string localcfdipass
                , string localcfdimotor
                , string speculumdb
                , string speculumserver
                , string speculumport
                , string speculumuser
                , string speculumpass
                , string speculummotor
                , int fgactivar
                , int fgnube
                , int fgnubeamazon
                , int fgnubeamazonlocal
                , string fgdb
                , string fgserver
                , string fgport
                , string fguser
                , string fgpass
                , string fgmotor
        )
        {
            // Every setting listed here is overwritten, so passing empty strings for a group
            // clears those columns. To keep a group as it is, pass its current values, for example
            // the properties loaded by the constructor.
            StringBuilder cSQL = new StringBuilder();
            cSQL.AppendLine("UPDATE zzsucursales SET ");

            cSQL.AppendFormat("suc_nubedb = '{0}', ", EscaparTexto(nubedb)).AppendLine();
            cSQL.AppendFormat("suc_nubeserver = '{0}', ", EscaparTexto(nubeserver)).AppendLine();
            cSQL.AppendFormat("suc_nubeport = '{0}', ", EscaparTexto(nubeport)).AppendLine();
            cSQL.AppendFormat("suc_nubeuser = '{0}', ", EscaparTexto(nubeuser)).AppendLine();
            cSQL.AppendFormat("suc_nubepass = '{0}', ", EscaparTexto(nubepass)).AppendLine();
            cSQL.AppendFormat("suc_nubenombremotor = '{0}', ", EscaparTexto(nubemotor)).AppendLine();

            cSQL.AppendFormat("suc_nubecfdidb = '{0}', ", EscaparTexto(nubecfdidb)).AppendLine();
            cSQL.AppendFormat("suc_nubecfdiserver = '{0}', ", EscaparTexto(nubecfdiserver)).AppendLine();
            cSQL.AppendFormat("suc_nubecfdiport = '{0}', ", EscaparTexto(nubecfdiport)).AppendLine();
            cSQL.AppendFormat("suc_nubecfdiuser = '{0}', ", EscaparTexto(nubecfdiuser)).AppendLine();
            cSQL.AppendFormat("suc_nubecfdipass = '{0}', ", EscaparTexto(nubecfdipass)).AppendLine();
            cSQL.AppendFormat("suc_nubecfdinombremotor = '{0}', ", EscaparTexto(nubecfdimotor)).AppendLine();

            cSQL.AppendFormat("suc_servidordb = '{0}', ", EscaparTexto(servidordb)).AppendLine();
            cSQL.AppendFormat("suc_servidorserver = '{0}', ", EscaparTexto(servidorserver)).AppendLine();
            cSQL.AppendFormat("suc_servidorport = '{0}', ", EscaparTexto(servidorport)).AppendLine();
            cSQL.AppendFormat("suc_servidoruser = '{0}', ", EscaparTexto(servidoruser)).AppendLine();
            cSQL.AppendFormat("suc_servidorpass = '{0}', ", EscaparTexto(servidorpass)).AppendLine();
            cSQL.AppendFormat("suc_servidornombremotor = '{0}', ", EscaparTexto(servidormotor)).AppendLine();

            cSQL.AppendFormat("suc_localdb = '{0}', ", EscaparTexto(localdb)).AppendLine();
            cSQL.AppendFormat("suc_localserver = '{0}', ", EscaparTexto(localserver)).AppendLine();
            cSQL.AppendFormat("suc_localport = '{0}', ", EscaparTexto(localport)).AppendLine();
            cSQL.AppendFormat("suc_localuser = '{0}', ", EscaparTexto(localuser)).AppendLine();
            cSQL.AppendFormat("suc_localpass = '{0}', ", EscaparTexto(localpass)).AppendLine();
            cSQL.AppendFormat("suc_localnombremotor = '{0}', ", EscaparTexto(localmotor)).AppendLine();

            cSQL.AppendFormat("suc_localcfdidb = '{0}', ", EscaparTexto(localcfdidb)).AppendLine();
            cSQL.AppendFormat("suc_localcfdiserver = '{0}', ", EscaparTexto(localcfdiserver)).AppendLine();
            cSQL.AppendFormat("suc_localcfdiport = '{0}', ", EscaparTexto(localcfdiport)).AppendLine();
            cSQL.AppendFormat("suc_localcfdiuser = '{0}', ", EscaparTexto(localcfdiuser)).AppendLine();
            cSQL.AppendFormat("suc_localcfdipass = '{0}', ", EscaparTexto(localcfdipass)).AppendLine();
            cSQL.AppendFormat("suc_localcfdinombremotor = '{0}', ", EscaparTexto(localcfdimotor)).AppendLine();

            cSQL.AppendFormat("suc_speculumdb = '{0}', ", EscaparTexto(speculumdb)).AppendLine();
            cSQL.AppendFormat("suc_speculumserver = '{0}', ", EscaparTexto(speculumserver)).AppendLine();
            cSQL.AppendFormat("suc_speculumport = '{0}', ", EscaparTexto(speculumport)).AppendLine();
            cSQL.AppendFormat("suc_speculumuser = '{0}', ", EscaparTexto(speculumuser)).AppendLine();
            cSQL.AppendFormat("suc_speculumpass = '{0}', ", EscaparTexto(speculumpass)).AppendLine();
            cSQL.AppendFormat("suc_speculumnombremotor = '{0}', ", EscaparTexto(speculummotor)).AppendLine();

            // The flags are written as bare numbers. Passing the FGActivarint through
            // FGNubeAmazonLocalint properties writes back exactly what the constructor loaded.
            cSQL.AppendFormat("suc_extraactivar = {0}, ", fgactivar).AppendLine();
            cSQL.AppendFormat("suc_extranube = {0}, ", fgnube).AppendLine();
            cSQL.AppendFormat("suc_extranubeamazon = {0}, ", fgnubeamazon).AppendLine();
            cSQL.AppendFormat("suc_extranubeamazonlocal = {0}, ", fgnubeamazonlocal).AppendLine();

            cSQL.AppendFormat("suc_extradb = '{0}', ", EscaparTexto(fgdb)).AppendLine();
            cSQL.AppendFormat("suc_extraserver = '{0}', ", EscaparTexto(fgserver)).AppendLine();
            cSQL.AppendFormat("suc_extraport = '{0}', ", EscaparTexto(fgport)).AppendLine();
            cSQL.AppendFormat("suc_extrauser = '{0}', ", EscaparTexto(fguser)).AppendLine();
            cSQL.AppendFormat("suc_extrapass = '{0}', ", EscaparTexto(fgpass)).AppendLine();
            // This is the final SET item, so it ends with a space instead of a comma, just before
            // the WHERE clause.
            cSQL.AppendFormat("suc_extranombremotor = '{0}' ", EscaparTexto(fgmotor)).AppendLine();

            cSQL.AppendFormat("WHERE suc_id = {0};", idsucursal).AppendLine();

            // The whole SET list forms one UPDATE statement, so the database applies all the
            // listed columns together as a single statement.
            return ClassC.EjecutarNonQuery(cSQL.ToString(), ClassAb.ClocalJalmenia);
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a '...' SQL literal. For example,
        /// O'Brien becomes O''Brien. A null input returns null, and string formatting writes null
        /// as empty text, so the column receives ''.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            // Only the single quote is changed, and every other character is copied as it is. Each
            // value goes through this helper before it is placed between quotes in the builders
            // above.
            return valor?.Replace("'", "''");
        }

        /// <summary>
        /// Only rows with suc_status = 1 are returned, sorted by name. Use LeerSucursalesTodas to
        /// include every status.
        /// </summary>
        public DataTable LeerSucursales()
        {
            // When no branch has status 1, the result is an empty table, and
            // LeerSucursalesFormateadas then adds no branch rows.
            string qry = "SELECT * ";
            qry += "FROM zzsucursales ";
            qry += "WHERE suc_status = 1 ";
            qry += "ORDER BY suc_nombre ASC";

            return ClassC.LeerTablaJalmeniaLocal(qry);
        }

        public DataTable LeerSucursales(int idempresa)
        {
            // This uses the same status filter as LeerSucursales() and adds the company, so a
            // company with no active branch yields an empty table.
            string qry = "SELECT * ";
            qry += "FROM zzsucursales ";
            qry += "WHERE suc_status = 1 ";
            // The leading space keeps this clause apart from the status filter, and idempresa is
            // an int, so nothing but digits enters the text.
            qry += " AND suc_idempresa = " + idempresa;
            // The leading space keeps ORDER BY apart from the id digits. Without it, company 5
            // would produce the text 5ORDER BY and the query would fail.
            qry += " ORDER BY suc_nombre ASC ";

            return ClassC.LeerTablaJalmeniaLocal(qry);
        }

        /// <summary>
        /// Builds a two-column table for pickers, with suc_id stored as text and a label such as
        /// "12 | CENTRO". When seleccionar is true, the first row is 0 with the label "0 | TODAS",
        /// so 0 must not be a real branch id.
        /// </summary>
        public DataTable LeerSucursalesFormateadas(int idempresa, bool seleccionar)
        {
            // Only the company's active branches appear, because LeerSucursales(int) keeps only
            // rows with suc_status = 1.
            DataTable dt_Datos = LeerSucursales(idempresa);

            DataTable dt_suc = new DataTable();
            // suc_id is stored as text in this table even though it is a number in zzsucursales,
            // so callers binding to it get strings such as "12".
            dt_suc.Columns.Add("suc_id", typeof(String));
            dt_suc.Columns.Add("suc_nombre", typeof(String));

            if (seleccionar)
            {
                // Both columns are typed as string, so the int values added here and below are
                // stored as their text form.
                dt_suc.Rows.Add(0, "0 | TODAS");
            }

            // Rows keep the name order from the query. The TODAS row, when present, stays first
            // because it is added before this loop runs.
            foreach (DataRow row in dt_Datos.Rows)
            {
                // Convert.ToInt32 throws on a NULL suc_id, while the name goes through ToString,
                // so a NULL name gives a label such as "12 | ".
                int suc_id = Convert.ToInt32(row["suc_id"]);
                String suc_nombre = row["suc_nombre"].ToString();
                // The name is upper-cased only in the label. The stored name is not changed.
                var descripcion = suc_id.ToString() + " | " + suc_nombre.ToUpper();

                dt_suc.Rows.Add(suc_id, descripcion);
            }
            // With seleccionar false and no active branches, the result has both columns and no
            // rows.
            return dt_suc;
        }

        /// <summary>
        /// Returns only suc_id, for every branch regardless of status, in ascending order.
        /// </summary>
        public DataTable LeerSucursalesTodas()
        {
            // Only the id column is selected, so code that expects suc_nombre or other columns
            // cannot use this result in place of LeerSucursales.
            string qry = "SELECT ";
            qry += "suc_id ";
            qry += "FROM zzsucursales ";
            qry += "ORDER BY suc_id ASC";

            return ClassC.LeerTablaJalmeniaLocal(qry);
        }

        /// <summary>
        /// No status filter is applied, so inactive branches are found too. An unknown id yields an
        /// empty table.
        /// </summary>
        public DataTable LeerSucursal(int idsucursal)
        {
            // The id is appended as its decimal text, so 12 gives WHERE suc_id = 12. The
            // constructor takes only the first row of this result.
            string qry = "SELECT * ";
            qry += "FROM zzsucursales ";
            qry += "WHERE suc_id = " + idsucursal;

            return ClassC.LeerTablaJalmeniaLocal(qry);
        }

        /// <summary>
        /// The parameter IdSucursal hides the property of the same name inside this method, so the
        /// query uses the argument and not the loaded value.
        /// </summary>
        public string LeerNombreSucursal(int IdSucursal)
        {
            string qry = "SELECT ";
            qry += "suc_nombre ";
            qry += "FROM zzsucursales ";
            qry += "WHERE suc_id = " + IdSucursal;

            // What comes back for an id with no row is decided by LeerStringJalmeniaLocal.
            return ClassC.LeerStringJalmeniaLocal(qry);
        }

         /// <summary>
         /// Reads the highest suc_consecutivo across all branches, returned as text. The meaning of
         /// the true argument lies in LeerStringJalmeniaLocal.
         /// </summary>
         public string LeerUltimaImportacion()
        {
            // MAX skips NULLs and returns NULL on an empty table, so with no branches the query
            // yields a single NULL value. How that value turns into text depends on
            // LeerStringJalmeniaLocal.
            string expresion = "SELECT ";
            expresion += "MAX(suc_consecutivo) AS suc_consecutivo ";
            expresion += "FROM zzsucursales ";

            return ClassC.LeerStringJalmeniaLocal(expresion, true);
        }

        #endregion

        #region Sucursales a Actualizar Jalmenia

        /// <summary>
        /// Creates the startup row for one branch with every progress flag set to 0. Nothing here
        /// checks for an existing row, so calling it twice for the same pair can leave duplicate
        /// rows, depending on the table's keys.
        /// </summary>
        public bool InsertSucursalesInicio(
                int idsucursal
                , int idempresa
            )
        {
            // Unlike the zzsucursales writers, this method sends its values as parameters, so
            // nothing needs quoting or escaping. The column list and the placeholder list each
            // name fourteen entries in the same order.
            SqlCommand objComando = new SqlCommand
                (
                    "INSERT sucursalesdeinicio " +
                    "(suc_idsucursal, " +
                    "suc_idempresa, " +
                    "suc_trabajando, " +
                    "suc_importandoarticulos, " +
                    "suc_importandoclientes, " +
                    "suc_importandonube, " +
                    "suc_importandoservidor, " +
                    "suc_importandoorigo, " +
                    "suc_subirventas, " +
                    "suc_subirfactura, " +
                    "suc_subirfacturaglobal, " +
                    "suc_subirnotacredito, " +
                    "suc_subircomplementopago, " +
                    "suc_subirarticulos) " +
                    "VALUES " +
                    "(@suc_idsucursal, " +
                    "@suc_idempresa, " +
                    "@suc_trabajando, " +
                    "@suc_importandoarticulos, " +
                    "@suc_importandoclientes, " +
                    "@suc_importandonube, " +
                    "@suc_importandoservidor, " +
                    "@suc_importandoorigo, " +
                    "@suc_subirventas, " +
                    "@suc_subirfactura, " +
                    "@suc_subirfacturaglobal, " +
                    "@suc_subirnotacredito, " +
                    "@suc_subircomplementopago, " +
                    "@suc_subirarticulos)"
                );

            // AddWithValue infers each SQL type from the .NET value, so every literal 0 is sent as
            // an int. Each parameter name must match its placeholder in the text exactly.
            objComando.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            objComando.Parameters.AddWithValue("@suc_idempresa", idempresa);
            // The new row starts idle. LeerSucursalDeInicio does not return it until
            // UpdateSucIniTrabajando(idsucursal, idempresa) sets suc_trabajando to 1.
            objComando.Parameters.AddWithValue("@suc_trabajando", 0);
            objComando.Parameters.AddWithValue("@suc_importandoarticulos", 0);
            objComando.Parameters.AddWithValue("@suc_importandoclientes", 0);
            objComando.Parameters.AddWithValue("@suc_importandonube", 0);
            objComando.Parameters.AddWithValue("@suc_importandoservidor", 0);
            objComando.Parameters.AddWithValue("@suc_importandoorigo", 0);
            objComando.Parameters.AddWithValue("@suc_subirventas", 0);
            objComando.Parameters.AddWithValue("@suc_subirfactura", 0);
            objComando.Parameters.AddWithValue("@suc_subirfacturaglobal", 0);
            objComando.Parameters.AddWithValue("@suc_subirnotacredito", 0);
            objComando.Parameters.AddWithValue("@suc_subircomplementopago", 0);
            objComando.Parameters.AddWithValue("@suc_subirarticulos", 0);

            // The bool from EjecutarComandoJalmeniaLocal is returned unchanged.
            return ClassC.EjecutarComandoJalmeniaLocal(objComando);
        }

        /// <summary>
        /// Resets every flag in every row, with no WHERE clause. Use this to clear all branches at
        /// once, for example before a new run.
        /// </summary>
        public bool UpdateSucIniTrabajando()
        {
            // After this call LeerSucursalDeInicio returns an empty table, because suc_trabajando
            // is 0 in every row. The rows themselves remain, unlike after DeleteSucursalesInicio.
            SqlCommand objComando = new SqlCommand
                (
                    "UPDATE sucursalesdeinicio SET " +
                    "suc_trabajando = 0, " +
                    "suc_importandoarticulos = 0, " +
                    "suc_importandoclientes = 0, " +
                    "suc_importandonube = 0, " +
                    "suc_importandoservidor = 0, " +
                    "suc_importandoorigo = 0, " +
                    "suc_subirventas = 0, " +
                    "suc_subirfactura = 0, " +
                    "suc_subirfacturaglobal = 0, " +
                    "suc_subirnotacredito = 0, " +
                    "suc_subircomplementopago = 0, " +
                    "suc_subirarticulos = 0;"
                );
            // No parameters are needed because every value in the text is the literal 0.
            return ClassC.EjecutarComandoJalmeniaLocal(objComando);
        }
        /// <summary>
        /// This does the same as UpdateSucIniTrabajando but runs through
        /// EjecutarComandoJalmeniaLocalNT instead. Both texts must be kept identical when flags are
        /// added.
        /// </summary>
        public bool UpdateSucIniTrabajandoNT()
        {
            SqlCommand objComando = new SqlCommand
                (
                    "UPDATE sucursalesdeinicio SET " +
                    "suc_trabajando = 0, " +
                    "suc_importandoarticulos = 0, " +
                    "suc_importandoclientes = 0, " +
                    "suc_importandonube = 0, " +
                    "suc_importandoservidor = 0, " +
                    "suc_importandoorigo = 0, " +
                    "suc_subirventas = 0, " +
                    "suc_subirfactura = 0, " +
                    "suc_subirfacturaglobal = 0, " +
                    "suc_subirnotacredito = 0, " +
                    "suc_subircomplementopago = 0, " +
                    "suc_subirarticulos = 0;"
                );
            // The result of the NT executor is passed back as is. How that executor differs from
            // EjecutarComandoJalmeniaLocal is decided inside claseConexion.
            return ClassC.EjecutarComandoJalmeniaLocalNT(objComando);
        }

        /// <summary>
        /// Marks one branch and company pair as working (suc_trabajando = 1) and clears all of its
        /// import and upload flags in the same statement, so no stale flag survives a restart.
        /// </summary>
        public bool UpdateSucIniTrabajando(
                int idsucursal
                , int idempresa
            )
        {
            // For example, (12, 1) sets suc_trabajando to 1 and the other eleven flags to 0 on the
            // row with suc_idsucursal 12 and suc_idempresa 1. Rows of other companies that share
            // branch 12 keep their values.
            SqlCommand objComando = new SqlCommand
                (
                    "UPDATE sucursalesdeinicio SET " +
                    "suc_trabajando = 1, " +
                    "suc_importandoarticulos = 0, " +
                    "suc_importandoclientes = 0, " +
                    "suc_importandonube = 0, " +
                    "suc_importandoservidor = 0, " +
                    "suc_importandoorigo = 0, " +
                    "suc_subirventas = 0, " +
                    "suc_subirfactura = 0, " +
                    "suc_subirfacturaglobal = 0, " +
                    "suc_subirnotacredito = 0, " +
                    "suc_subircomplementopago = 0, " +
                    "suc_subirarticulos = 0 " +
                    "WHERE suc_idsucursal = @suc_idsucursal " +
                    " AND suc_idempresa = @suc_idempresa "
                );
            // Both parameters are needed because the WHERE clause names both. If no row matches,
            // nothing changes, so InsertSucursalesInicio must have created the row first.
            objComando.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            objComando.Parameters.AddWithValue("@suc_idempresa", idempresa);

            return ClassC.EjecutarComandoJalmeniaLocal(objComando);
        }

        /// <summary>
        /// This is the NT counterpart of the overload above and must be kept in step with it.
        /// </summary>
        public bool UpdateSucIniTrabajandoNT(
                 int idsucursal
                , int idempresa
            )
        {
            SqlCommand objComando = new SqlCommand
                (
                    "UPDATE sucursalesdeinicio SET " +
                    "suc_trabajando = 1, " +
                    "suc_importandoarticulos = 0, " +
                    "suc_importandoclientes = 0, " +
                    "suc_importandonube = 0, " +
                    "suc_importandoservidor = 0, " +
                    "suc_importandoorigo = 0, " +
                    "suc_subirventas = 0, " +
                    "suc_subirfactura = 0, " +
                    "suc_subirfacturaglobal = 0, " +
                    "suc_subirnotacredito = 0, " +
                    "suc_subircomplementopago = 0, " +
                    "suc_subirarticulos = 0 " +
                    "WHERE suc_idsucursal = @suc_idsucursal " +
                    " AND suc_idempresa = @suc_idempresa "
                );
            // Same parameters and filter as the overload above. Only the executor called on the
            // next statement differs.
            objComando.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            objComando.Parameters.AddWithValue("@suc_idempresa", idempresa);

            return ClassC.EjecutarComandoJalmeniaLocalNT(objComando);
        }

        /// <summary>
        /// The setters from here on filter only by suc_idsucursal, not by company, so every company
        /// row with this branch id is changed. importando is written as given, and callers pass 0
        /// or 1.
        /// </summary>
        public bool UpdateSucIniImpoArticulos(
                int idsucursal
                , int importando
            )
        {
            // For example, (12, 1) sets suc_importandoarticulos to 1 on each row with branch id
            // 12, and a later call with (12, 0) clears it again.
            SqlCommand objComando = new SqlCommand
                (
                    "UPDATE sucursalesdeinicio SET " +
                    "suc_importandoarticulos = @suc_importandoarticulos " +
                    "WHERE suc_idsucursal = @suc_idsucursal "
                );
            // The parameters are added in a different order from their place in the text.
            // SqlCommand binds them by name, so the order does not matter.
            objComando.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            objComando.Parameters.AddWithValue("@suc_importandoarticulos", importando);

            return ClassC.EjecutarComandoJalmeniaLocal(objComando);
        }

        /// <summary>
        /// This writes only suc_importandoclientes. The other flags on the row keep their values,
        /// so several flags can be set at the same time.
        /// </summary>
        public bool UpdateSucIniImpoClientes(
                int idsucursal
                , int importando
            )
        {
            SqlCommand objComando = new SqlCommand
                (
                    "UPDATE sucursalesdeinicio SET " +
                    "suc_importandoclientes = @suc_importandoclientes " +
                    "WHERE suc_idsucursal = @suc_idsucursal "
                );
            objComando.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            objComando.Parameters.AddWithValue("@suc_importandoclientes", importando);

            return ClassC.EjecutarComandoJalmeniaLocal(objComando);
        }
        /// <summary>
        /// LeerSucIniImpoNube reads back the value written here and turns the stored number into a
        /// bool.
        /// </summary>
        public bool UpdateSucIniImpoNube(
                int idsucursal
                , int importando
            )
        {
            SqlCommand objComando = new SqlCommand
                (
                    "UPDATE sucursalesdeinicio SET " +
                    "suc_importandonube = @suc_importandonube " +
                    "WHERE suc_idsucursal = @suc_idsucursal "
                );
            objComando.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            objComando.Parameters.AddWithValue("@suc_importandonube", importando);

            return ClassC.EjecutarComandoJalmeniaLocal(objComando);
        }

        /// <summary>
        /// LeerSucIniImpoServidor reads this column back. Because that reader uses
        /// Convert.ToBoolean, any nonzero value written here reads as true.
        /// </summary>
        public bool UpdateSucIniImpoServidor(
                int idsucursal
                , int importando
            )
        {
            SqlCommand objComando = new SqlCommand
                (
                    "UPDATE sucursalesdeinicio SET " +
                    "suc_importandoservidor = @suc_importandoservidor " +
                    "WHERE suc_idsucursal = @suc_idsucursal "
                );
            objComando.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            objComando.Parameters.AddWithValue("@suc_importandoservidor", importando);

            return ClassC.EjecutarComandoJalmeniaLocal(objComando);
        }

        public bool UpdateSucIniImpoJalmenia(
                int idsucursal
                , int importando
            )
        {
            // The method name says Jalmenia, but the column it sets is suc_importandoorigo, the
            // same column that LeerSucIniImpoJalmenia reads.
            SqlCommand objComando = new SqlCommand
                (
                    "UPDATE sucursalesdeinicio SET " +
                    "suc_importandoorigo = @suc_importandoorigo " +
                    "WHERE suc_idsucursal = @suc_idsucursal "
                );
            objComando.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            objComando.Parameters.AddWithValue("@suc_importandoorigo", importando);

            return ClassC.EjecutarComandoJalmeniaLocal(objComando);
        }

        public bool UpdateSucIniSubirVentas(
                int idsucursal
                , int importando
            )
        {
            // The argument is named importando here too, although it sets the upload flag
            // suc_subirventas. LeerSucIniSubirVentas reads this flag back.
            SqlCommand objComando = new SqlCommand
                (
                    "UPDATE sucursalesdeinicio SET " +
                    "suc_subirventas = @suc_subirventas " +
                    "WHERE suc_idsucursal = @suc_idsucursal "
                );
            objComando.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            objComando.Parameters.AddWithValue("@suc_subirventas", importando);

            return ClassC.EjecutarComandoJalmeniaLocal(objComando);
        }

        public bool UpdateSucIniSubirFacturas(
                int idsucursal
                , int importando
            )
        {
            // This sets suc_subirfactura only. The global-invoice flag suc_subirfacturaglobal has
            // its own setter below and is left as it is.
            SqlCommand objComando = new SqlCommand
                (
                    "UPDATE sucursalesdeinicio SET " +
                    "suc_subirfactura = @suc_subirfactura " +
                    "WHERE suc_idsucursal = @suc_idsucursal "
                );
            objComando.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            objComando.Parameters.AddWithValue("@suc_subirfactura", importando);

            return ClassC.EjecutarComandoJalmeniaLocal(objComando);
        }

        public bool UpdateSucIniSubirFacturasGlobales(
                int idsucursal
                , int importando
            )
        {
            // LeerSucIniSubirFacturasGlobales reads back the value written here. The filter is the
            // branch id alone, as with the other setters.
            SqlCommand objComando = new SqlCommand
                (
                    "UPDATE sucursalesdeinicio SET " +
                    "suc_subirfacturaglobal = @suc_subirfacturaglobal " +
                    "WHERE suc_idsucursal = @suc_idsucursal "
                );
            objComando.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            objComando.Parameters.AddWithValue("@suc_subirfacturaglobal", importando);

            return ClassC.EjecutarComandoJalmeniaLocal(objComando);
        }

        public bool UpdateSucIniSubirNotasDeCredito(
                int idsucursal
                , int importando
            )
        {
            // This sets suc_subirnotacredito on every row with this branch id, whatever the
            // company, and LeerSucIniSubirNotasDeCredito reads it back.
            SqlCommand objComando = new SqlCommand
                (
                    "UPDATE sucursalesdeinicio SET " +
                    "suc_subirnotacredito = @suc_subirnotacredito " +
                    "WHERE suc_idsucursal = @suc_idsucursal "
                );
            objComando.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            objComando.Parameters.AddWithValue("@suc_subirnotacredito", importando);

            return ClassC.EjecutarComandoJalmeniaLocal(objComando);
        }

        public bool UpdateSucIniSubirComplementoPago(
                int idsucursal
                , int importando
            )
        {
            // The matching reader is LeerSucIniSubirComplementosPago. Its name is plural while
            // this one is singular, but both use suc_subircomplementopago.
            SqlCommand objComando = new SqlCommand
                (
                    "UPDATE sucursalesdeinicio SET " +
                    "suc_subircomplementopago = @suc_subircomplementopago " +
                    "WHERE suc_idsucursal = @suc_idsucursal "
                );
            objComando.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            objComando.Parameters.AddWithValue("@suc_subircomplementopago", importando);

            return ClassC.EjecutarComandoJalmeniaLocal(objComando);
        }

        public bool UpdateSucIniSubirArticulos(
                int idsucursal
                , int importando
            )
        {
            // This sets suc_subirarticulos, which is a separate column from
            // suc_importandoarticulos. UpdateSucIniImpoArticulos sets that other column.
            SqlCommand objComando = new SqlCommand
                (
                    "UPDATE sucursalesdeinicio SET " +
                    "suc_subirarticulos = @suc_subirarticulos " +
                    "WHERE suc_idsucursal = @suc_idsucursal "
                );
            objComando.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            objComando.Parameters.AddWithValue("@suc_subirarticulos", importando);

            return ClassC.EjecutarComandoJalmeniaLocal(objComando);
        }

        /// <summary>
        /// Removes the startup rows of all branches.
        /// </summary>
        public bool DeleteSucursalesInicio()
        {
            // With no WHERE clause every row is removed. After this, every UPDATE setter in this
            // group changes nothing until InsertSucursalesInicio adds rows again.
            SqlCommand objComando = new SqlCommand
                (
                    "DELETE FROM sucursalesdeinicio; "
                );

            return ClassC.EjecutarComandoJalmeniaLocal(objComando);
        }

        public bool DeleteSucursalesInicio(
                int idsucursal
                , int idempresa
            )
        {
            // This removes only the row for this branch and company pair. Rows of other companies
            // with the same branch id stay.
            SqlCommand objComando = new SqlCommand
                (
                    "DELETE FROM sucursalesdeinicio " +
                    "WHERE suc_idsucursal = @suc_idsucursal " +
                    " AND suc_idempresa = @suc_idempresa "
                );
            objComando.Parameters.AddWithValue("@suc_idsucursal", idsucursal);
            objComando.Parameters.AddWithValue("@suc_idempresa", idempresa);

            return ClassC.EjecutarComandoJalmeniaLocal(objComando);
        }

        public DataTable LeerSucursalesDeInicio()
        {
            // Every row and column is returned, whatever the value of suc_trabajando. An empty
            // table means no startup rows exist.
            string qry = "SELECT * ";
            qry += "FROM sucursalesdeinicio;";

            return ClassC.LeerTablaJalmeniaLocal(qry);
        }

        public DataTable LeerSucursalesDeInicioNT()
        {
            // This runs the same query as LeerSucursalesDeInicio, but through the NT reader of
            // claseConexion.
            string qry = "SELECT * ";
            qry += "FROM sucursalesdeinicio;";

            return ClassC.LeerTablaJalmeniaLocalNT(qry);
        }

        /// <summary>
        /// Returns the rows marked as working. An empty table means no branch is currently active.
        /// </summary>
        public DataTable LeerSucursalDeInicio()
        {
            // Several rows can come back when more than one branch and company pair has been
            // marked by UpdateSucIniTrabajando(int, int).
            string qry = "SELECT * ";
            qry += "FROM sucursalesdeinicio ";
            qry += "WHERE suc_trabajando = 1;";

            return ClassC.LeerTablaJalmeniaLocal(qry);
        }

        /// <summary>
        /// The getters take the first value that LeerIntJalmeniaLocal returns for this branch id, and
        /// any nonzero value reads as true. When several company rows share the id, which one is
        /// used depends on LeerIntJalmeniaLocal.
        /// </summary>
        public bool LeerSucIniImpoArticulos(
                int idsucursal
            )
        {
            // For example, with suc_importandoarticulos = 1 for branch 12, the text becomes SELECT
            // suc_importandoarticulos FROM sucursalesdeinicio WHERE suc_idsucursal = 12, the value
            // read is 1, and the method returns true.
            string expresion = "SELECT ";
            expresion += "suc_importandoarticulos ";
            expresion += "FROM sucursalesdeinicio ";
            expresion += "WHERE suc_idsucursal = " + idsucursal;

            // What LeerIntJalmeniaLocal yields when no row matches is decided there. Whatever
            // number it gives, 0 maps to false and any other value to true.
            return Convert.ToBoolean(ClassC.LeerIntJalmeniaLocal(expresion));
        }

        public bool LeerSucIniImpoClientes(
                int idsucursal
            )
        {
            string expresion = "SELECT ";
            expresion += "suc_importandoclientes ";
            expresion += "FROM sucursalesdeinicio ";
            expresion += "WHERE suc_idsucursal = " + idsucursal;

            return Convert.ToBoolean(ClassC.LeerIntJalmeniaLocal(expresion));
        }

        public bool LeerSucIniImpoNube(
                int idsucursal
            )
        {
            string expresion = "SELECT ";
            expresion += "suc_importandonube ";
            expresion += "FROM sucursalesdeinicio ";
            expresion += "WHERE suc_idsucursal = " + idsucursal;

            // This reads the column that UpdateSucIniImpoNube writes.
            return Convert.ToBoolean(ClassC.LeerIntJalmeniaLocal(expresion));
        }

        public bool LeerSucIniImpoServidor(
                int idsucursal
            )
        {
            string expresion = "SELECT ";
            expresion += "suc_importandoservidor ";
            expresion += "FROM sucursalesdeinicio ";
            expresion += "WHERE suc_idsucursal = " + idsucursal;

            return Convert.ToBoolean(ClassC.LeerIntJalmeniaLocal(expresion));
        }

        public bool LeerSucIniImpoJalmenia(
                int idsucursal
            )
        {
            string expresion = "SELECT ";
            // This reads suc_importandoorigo, the column written by UpdateSucIniImpoJalmenia,
            // despite the method's name.
            expresion += "suc_importandoorigo ";
            expresion += "FROM sucursalesdeinicio ";
            expresion += "WHERE suc_idsucursal = " + idsucursal;

            return Convert.ToBoolean(ClassC.LeerIntJalmeniaLocal(expresion));
        }

        public bool LeerSucIniSubirVentas(
                int idsucursal
            )
        {
            // This pairs with UpdateSucIniSubirVentas and reads suc_subirventas for the given
            // branch id.
            string expresion = "SELECT ";
            expresion += "suc_subirventas ";
            expresion += "FROM sucursalesdeinicio ";
            expresion += "WHERE suc_idsucursal = " + idsucursal;

            return Convert.ToBoolean(ClassC.LeerIntJalmeniaLocal(expresion));
        }

        /// <summary>
        /// The global-invoice flag is read here separately from the plain invoice flag below. Each
        /// has its own column and its own setter.
        /// </summary>
        public bool LeerSucIniSubirFacturasGlobales(
                int idsucursal
            )
        {
            string expresion = "SELECT ";
            expresion += "suc_subirfacturaglobal ";
            expresion += "FROM sucursalesdeinicio ";
            expresion += "WHERE suc_idsucursal = " + idsucursal;

            return Convert.ToBoolean(ClassC.LeerIntJalmeniaLocal(expresion));
        }

        public bool LeerSucIniSubirFacturas(
                int idsucursal
            )
        {
            // This reads suc_subirfactura, the singular-named column that
            // UpdateSucIniSubirFacturas sets.
            string expresion = "SELECT ";
            expresion += "suc_subirfactura ";
            expresion += "FROM sucursalesdeinicio ";
            expresion += "WHERE suc_idsucursal = " + idsucursal;

            return Convert.ToBoolean(ClassC.LeerIntJalmeniaLocal(expresion));
        }

        public bool LeerSucIniSubirNotasDeCredito(
                int idsucursal
            )
        {
            string expresion = "SELECT ";
            expresion += "suc_subirnotacredito ";
            expresion += "FROM sucursalesdeinicio ";
            expresion += "WHERE suc_idsucursal = " + idsucursal;

            return Convert.ToBoolean(ClassC.LeerIntJalmeniaLocal(expresion));
        }
        public bool LeerSucIniSubirComplementosPago(
                int idsucursal
            )
        {
            string expresion = "SELECT ";
            // This reads the column that UpdateSucIniSubirComplementoPago sets.
            expresion += "suc_subircomplementopago ";
            expresion += "FROM sucursalesdeinicio ";
            expresion += "WHERE suc_idsucursal = " + idsucursal;

            return Convert.ToBoolean(ClassC.LeerIntJalmeniaLocal(expresion));
        }

        public bool LeerSucIniSubirArticulos(
                int idsucursal
            )
        {
            // This reads suc_subirarticulos, not suc_importandoarticulos. Each of the two columns
            // is set by a different method.
            string expresion = "SELECT ";
            expresion += "suc_subirarticulos ";
            expresion += "FROM sucursalesdeinicio ";
            expresion += "WHERE suc_idsucursal = " + idsucursal;

            return Convert.ToBoolean(ClassC.LeerIntJalmeniaLocal(expresion));
        }

        #endregion
    }
}
