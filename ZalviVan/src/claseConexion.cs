/*
 * Builds connection strings from the DataBase Management.xml file beside the executable and from a
 * branch record, and stores them in static members of claseTemporal. It then runs queries,
 * commands and stored procedures against the SQL Server and MySQL databases those strings name.
 * SetParametrosJalmeniaLocalRadix has to run first, because it loads the NubeAmazon, ServerAmazon,
 * NubeAmazonTest and NubeV flags that the other builders and many dispatchers read. Each data call
 * resolves its string through GetConnectionString at call time and passes it to a private helper,
 * which opens a fresh connection and runs one command; a failure yields false, 0, an empty string
 * or an empty table. Stored procedures go through a drop, create and call sequence, and the
 * generated body reports commit or rollback in an output parameter named xxx.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace ZalviVan
{
    /// <summary>
    /// The class keeps no connection state of its own, because every string it builds or reads
    /// lives in static members of claseTemporal. Any instance therefore sees what another
    /// instance's SetParametros calls stored, and a later SetParametros call moves the target of
    /// every instance at once.
    /// </summary>
    public class claseConexion
    {
        /// <summary>
        /// Shows the user-facing messages for a missing XML file and for the connection and version
        /// checks. The data helpers below never raise alerts and report failure only through their
        /// return values.
        /// </summary>
        claseAlertas ClassAlert = new claseAlertas();

        public claseConexion()
        {

        }

        #region Parametros
        /// <summary>
        /// This must run before SetParametrosJalmeniaNube, SetParametrosNSLE and
        /// SetParametrosFacturaGlobal. Those read NubeAmazon, ServerAmazon, NubeAmazonTest and
        /// NubeV from claseTemporal instead of the XML. Returns false only when the XML file is
        /// absent.
        /// </summary>
        public bool SetParametrosJalmeniaLocalRadix()
        {
            bool ok = true;
            // The XML file is looked up beside the executable under a fixed name.
            // SetParametrosJalmeniaNube, SetParametrosNSLE, LeerNubeAmazon, LeerOrigos and z_z
            // build the same path.
            string ruta = Application.StartupPath + "\\" + "DataBase Management.xml";
            ok = File.Exists(ruta);
            if (!ok)
            {
                ClassAlert.Alerta("alert", "DATABASE", "DataBase Management, NO ENCONTRADO");
                return false;
            }

            XmlDocument doc = new XmlDocument();
            // Load sits outside any try, so a file that exists but is not well-formed XML throws
            // to the caller instead of returning false.
            doc.Load(ruta);

            // These six nodes under Root are required. If one is absent, SelectSingleNode returns
            // null and reading InnerText throws a NullReferenceException, leaving the connection
            // strings and flags as an earlier call set them. The text is used untrimmed, so spaces
            // around a value in the XML end up inside the strings.
            string server = doc.SelectSingleNode("/Root/" + "localorigo_server").InnerText;
            string port = doc.SelectSingleNode("/Root/" + "localorigo_port").InnerText;
            string uid = doc.SelectSingleNode("/Root/" + "localorigo_uid").InnerText;
            string pwd = doc.SelectSingleNode("/Root/" + "localorigo_pwd").InnerText;
            string db = doc.SelectSingleNode("/Root/" + "localorigo_database").InnerText;
            string motor = doc.SelectSingleNode("/Root/" + "localorigo_nombremotor").InnerText;
            // ConJalmeniaLocal and ConRadixLocal share server, port, instance and credentials. Only
            // ConJalmeniaLocal names a catalog. With server "srv", port "1433" and motor
            // "SQLEXPRESS", both begin with "Data Source=srv,1433\SQLEXPRESS;".
            claseTemporal.ConJalmeniaLocal = string.Format("Data Source={0},{1}\\{2};" + "User Id={3};" + "password={4};" + "Initial Catalog={5};", server, port, motor, uid, pwd, db);
            // Besides AdjuntarDb, the radixlocaldb key of GetConnectionString also hands out this
            // string without a catalog.
            claseTemporal.ConRadixLocal = string.Format("Data Source={0},{1}\\{2};" + "User Id={3};" + "password={4};", server, port, motor, uid, pwd);

            // Each flag is reset before its try. A missing node, or text that is not an integer,
            // therefore leaves the default (false or 0) rather than a value kept from an earlier
            // load.
            claseTemporal.NubeAmazon = false;
            try
            {
                // The text is trimmed, parsed as an integer and then turned into a bool, so any
                // non-zero number means true: "1" and "2" give true and "0" gives false. A word
                // such as "true" fails the integer parse and leaves false.
                claseTemporal.NubeAmazon = Convert.ToBoolean(Convert.ToInt32(doc.SelectSingleNode("/Root/" + "nube_amazon").InnerText.Trim()));
            }
            catch (Exception)
            {

            }

            claseTemporal.ServerAmazon = 0;
            try
            {
                // ServerAmazon is kept as a raw integer. The builders treat 0, 1 and 2 as distinct
                // cloud targets, and NubeActualizadaNube checks licences only while the value is
                // below 2.
                claseTemporal.ServerAmazon = Convert.ToInt32(doc.SelectSingleNode("/Root/" + "server_amazon").InnerText.Trim());
            }
            catch (Exception)
            {

            }

            claseTemporal.NubeAmazonTest = false;
            try
            {
                claseTemporal.NubeAmazonTest = Convert.ToBoolean(Convert.ToInt32(doc.SelectSingleNode("/Root/" + "nube_test").InnerText.Trim()));
            }
            catch (Exception)
            {

            }

            //Nube Versatil Activar
            claseTemporal.NubeV = false;
            try
            {
                // NubeV is applied last in SetParametrosJalmeniaNube and SetParametrosNSLE. Once
                // true, it replaces whatever connection string the Amazon or plain branches built.
                claseTemporal.NubeV = Convert.ToBoolean(Convert.ToInt32(doc.SelectSingleNode("/Root/" + "nube_versatil").InnerText.Trim()));
            }
            catch (Exception)
            {

            }


            // Reaching this line means the file existed, so ok is always true here. A parse
            // failure in one of the optional flags does not change it.
            return ok;
        }
        /// <summary>
        /// Builds ConJalmeniaNube. The order of the steps sets precedence: the ServerAmazon switch,
        /// then NubeAmazonTest, then NubeV, with each later step overwriting the one before.
        /// </summary>
        public bool SetParametrosJalmeniaNube()
        {
            bool ok = true;
            string ruta = Application.StartupPath + "\\" + "DataBase Management.xml";
            ok = File.Exists(ruta);
            if (!ok)
            {
                ClassAlert.Alerta("alert", "DATABASE", "DataBase Management, NO ENCONTRADO");
                return false;
            }

            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            // The nubeorigo nodes are required even when NubeAmazon is set and the chosen case
            // ignores most of them; a missing node throws before any branch runs.
            string server = doc.SelectSingleNode("/Root/" + "nubeorigo_server").InnerText;
            string port = doc.SelectSingleNode("/Root/" + "nubeorigo_port").InnerText;
            string uid = doc.SelectSingleNode("/Root/" + "nubeorigo_uid").InnerText;
            string pwd = doc.SelectSingleNode("/Root/" + "nubeorigo_pwd").InnerText;
            string db = doc.SelectSingleNode("/Root/" + "nubeorigo_database").InnerText;
            string motor = doc.SelectSingleNode("/Root/" + "nubeorigo_nombremotor").InnerText;

            if (claseTemporal.NubeAmazon)
            {
                // A ServerAmazon outside 0–2 matches no case and leaves ConJalmeniaNube holding
                // whatever an earlier call stored.
                switch (claseTemporal.ServerAmazon)
                {
                    case 0:
                        // Cases 0 and 1 use fixed MySQL hosts and logins and take only the
                        // database name from nubeorigo_database. With that node holding "origo1",
                        // the string ends in "database=origo1;Connect Timeout=90;Allow User
                        // Variables=True;".
                        claseTemporal.ConJalmeniaNube = string.Format("server=db1.cloud.example; port=3306; uid=dbuser1; password=YOUR_PASSWORD_1;database={0};Connect Timeout=90;Allow User Variables=True;", db);
                        break;
                    case 1:
                        claseTemporal.ConJalmeniaNube = string.Format("server=db2.cloud.example; port=3306; uid=dbuser2; password=YOUR_PASSWORD_2;database={0};Connect Timeout=90;Allow User Variables=True;", db);
                        break;
                    case 2:
                        // Case 2 takes the whole connection string, unparsed, from the
                        // nube3origo_server node. That node is read only on this path, so its
                        // absence throws only when ServerAmazon is 2.
                        claseTemporal.ConJalmeniaNube = doc.SelectSingleNode("/Root/" + "nube3origo_server").InnerText;
                        break;
                }

                // Test mode replaces the case result with a MySQL string built from the nubeorigo
                // server, port and login, so a test cloud can point at whatever host the XML
                // names.
                if (claseTemporal.NubeAmazonTest)
                {
                    claseTemporal.ConJalmeniaNube = string.Format("server={0}; port={1}; uid={2}; password={3}; database={4}; Connect Timeout=90; Allow User Variables=True;", server, port, uid, pwd, db);
                }
            }
            else
            {
                // Without NubeAmazon, the cloud jalmenia database uses the same SQL Server string
                // layout as the local one.
                claseTemporal.ConJalmeniaNube = string.Format("Data Source={0},{1}\\{2};" + "User Id={3};" + "password={4};" + "Initial Catalog={5};", server, port, motor, uid, pwd, db);
            }

            // The NubeV string keeps only the nubeorigo server and database from the XML and fixes
            // port 3982, instance VEX and the sa login. With server "srv" and database "origo1",
            // it starts "Data Source=srv,3982\VEX;" and ends "Initial Catalog=origo1;".
            if (claseTemporal.NubeV)
            {
                claseTemporal.ConJalmeniaNube = string.Format("Data Source={0},3982\\VEX;" + "User Id=sa;" + "password=YOUR_SA_PASSWORD;" + "Initial Catalog={1};", server, db);
            }


            // As in SetParametrosJalmeniaLocalRadix, false comes back only for a missing file; a
            // missing node throws instead.
            return ok;
        }
        /// <summary>
        /// Builds every per-branch connection string from the claseSucursalesJalmeniaLocal row for
        /// idsucursal. Always returns true; a row with empty fields still yields strings, just
        /// unusable ones.
        /// </summary>
        public bool SetParametrosNSLE(int idsucursal)
        {
            // Both case-2 strings stay empty unless ServerAmazon is 2 and the XML file exists.
            // With ServerAmazon 2 and no file, ConNube and ConNubeCfdi become empty strings, and
            // every call through them fails at Open.
            string servernube3 = string.Empty;
            string servernube3cfdi = string.Empty;

            if (claseTemporal.ServerAmazon == 2)
            {
                string ruta = Application.StartupPath + "\\" + "DataBase Management.xml";
                if (File.Exists(ruta))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(ruta);
                    servernube3 = doc.SelectSingleNode("/Root/" + "nube3_server").InnerText;
                    servernube3cfdi = doc.SelectSingleNode("/Root/" + "nube3cfdi_server").InnerText;
                }
            }

            // One branch record supplies the six field groups read below: Nube, NubeCfdi,
            // Servidor, Local, LocalCfdi and Speculum. Each group has a server, port, user,
            // password, database and motor.
            claseSucursalesJalmeniaLocal suco = new claseSucursalesJalmeniaLocal(idsucursal);

            // ok is never changed after this line, which is why the method always returns true.
            bool ok = true;
            //**************************************************************************************
            string nubeserver = string.Empty;
            // These six locals are scratch space reused for each group in turn. Every group
            // reassigns all six before formatting its string, so no value from one group leaks
            // into the next.
            string nubeport = string.Empty;
            string nubeuser = string.Empty;
            string nubepass = string.Empty;
            string nubedb = string.Empty;
            string nubemotor = string.Empty;
            //nube
            nubeserver = suco.NubeServer;
            nubeport = suco.NubePort;
            nubeuser = suco.NubeUser;
            nubepass = suco.NubePass;
            nubedb = suco.NubeDb;
            nubemotor = suco.NubeMotor;

            // The same precedence as in SetParametrosJalmeniaNube applies: the ServerAmazon switch,
            // then NubeAmazonTest, then NubeV.
            if (claseTemporal.NubeAmazon)
            {
                switch (claseTemporal.ServerAmazon)
                {
                    case 0:
                        // For cases 0 and 1, the cloud database name is the only value taken from
                        // the branch record. Server and login are fixed, as in
                        // SetParametrosJalmeniaNube.
                        claseTemporal.ConNube = string.Format("server=db1.cloud.example; port=3306; uid=dbuser1; password=YOUR_PASSWORD_1;database={0};Connect Timeout=90;Allow User Variables=True;", nubedb);
                        break;
                    case 1:
                        claseTemporal.ConNube = string.Format("server=db2.cloud.example; port=3306; uid=dbuser2; password=YOUR_PASSWORD_2;database={0};Connect Timeout=90;Allow User Variables=True;", nubedb);
                        break;
                    case 2:
                        // Case 2 takes the whole string from the nube3_server node read at the
                        // top, not from the branch record.
                        claseTemporal.ConNube = servernube3;
                        break;
                }

                if (claseTemporal.NubeAmazonTest)
                {
                    claseTemporal.ConNube = string.Format("server={0}; port={1}; uid={2}; password={3}; database={4}; Connect Timeout=90; Allow User Variables=True;", nubeserver, nubeport, nubeuser, nubepass, nubedb);
                }
            }
            else
            {
                // With NubeAmazon off, ConNube is a SQL Server string built from the branch's
                // cloud fields. With server "srv", port "1433", motor "SQLEXPRESS" and database
                // "ventas", it reads "Data Source=srv,1433\SQLEXPRESS;User Id=…;password=…;Initial
                // Catalog=ventas;".
                claseTemporal.ConNube = string.Format("Data Source={0},{1}\\{2};User Id={3};password={4};Initial Catalog={5};", nubeserver, nubeport, nubemotor, nubeuser, nubepass, nubedb);
            }

            if (claseTemporal.NubeV)
            {
                // NubeV overrides the three branches above for ConNube, as it does for
                // ConJalmeniaNube, keeping only the branch's cloud server and database.
                claseTemporal.ConNube = string.Format("Data Source={0},3982\\VEX;" + "User Id=sa;" + "password=YOUR_SA_PASSWORD;" + "Initial Catalog={1};", nubeserver, nubedb);
            }

            //**************************************************************************************
            nubeserver = suco.NubeCfdiServer;
            nubeport = suco.NubeCfdiPort;
            nubeuser = suco.NubeCfdiUser;
            nubepass = suco.NubeCfdiPass;
            nubedb = suco.NubeCfdiDb;
            nubemotor = suco.NubeCfdiMotor;

            // From here the CFDI cloud string repeats the ConNube precedence with the NubeCfdi
            // fields. Its case 2 uses the nube3cfdi_server node instead of nube3_server.
            if (claseTemporal.NubeAmazon)
            {
                switch (claseTemporal.ServerAmazon)
                {
                    case 0:
                        claseTemporal.ConNubeCfdi = string.Format("server=db1.cloud.example; port=3306; uid=dbuser1; password=YOUR_PASSWORD_1;database={0};Connect Timeout=90;Allow User Variables=True;", nubedb);
                        break;
                    case 1:
                        claseTemporal.ConNubeCfdi = string.Format("server=db2.cloud.example; port=3306; uid=dbuser2; password=YOUR_PASSWORD_2;database={0};Connect Timeout=90;Allow User Variables=True;", nubedb);
                        break;
                    case 2:
                        claseTemporal.ConNubeCfdi = servernube3cfdi;
                        break;
                }

                if (claseTemporal.NubeAmazonTest)
                {
                    claseTemporal.ConNubeCfdi = string.Format("server={0}; port={1}; uid={2}; password={3}; database={4}; Connect Timeout=90; Allow User Variables=True;", nubeserver, nubeport, nubeuser, nubepass, nubedb);
                }
            }
            else
            {
                claseTemporal.ConNubeCfdi = string.Format("Data Source={0},{1}\\{2};" + "User Id={3};" + "password={4};" + "Initial Catalog={5};", nubeserver, nubeport, nubemotor, nubeuser, nubepass, nubedb);
            }

            if (claseTemporal.NubeV)
            {
                claseTemporal.ConNubeCfdi = string.Format("Data Source={0},3982\\VEX;" + "User Id=sa;" + "password=YOUR_SA_PASSWORD;" + "Initial Catalog={1};", nubeserver, nubedb);
            }

            //**************************************************************************************
            //Servidor
            nubeserver = suco.ServidorServer;
            nubeport = suco.ServidorPort;
            nubeuser = suco.ServidorUser;
            nubepass = suco.ServidorPass;
            nubedb = suco.ServidorDb;
            nubemotor = suco.ServidorMotor;
            // ConServer, ConLocal, ConLocalCfdi, ConSpeculum and ConMaster are always SQL Server
            // strings, and none of NubeAmazon, ServerAmazon, NubeAmazonTest or NubeV affects them.
            // Only ConServer adds Connection Timeout=30, so an unanswering branch server fails to
            // open after 30 seconds instead of the driver's default of 15.
            claseTemporal.ConServer = string.Format("Data Source={0},{1}\\{2};" + "User Id={3};" + "password={4};" + "Initial Catalog={5};" + "Connection Timeout=30;", nubeserver, nubeport, nubemotor, nubeuser, nubepass, nubedb);

            //Local
            nubeserver = suco.LocalServer;
            nubeport = suco.LocalPort;
            nubeuser = suco.LocalUser;
            nubepass = suco.LocalPass;
            nubedb = suco.LocalDb;
            nubemotor = suco.LocalMotor;
            // ConLocal backs the localdb key and the clocal key of every dispatcher. Conex picks
            // clocal when both the requested branch and terminal ids match the current ones.
            claseTemporal.ConLocal = string.Format("Data Source={0},{1}\\{2};" + "User Id={3};" + "password={4};" + "Initial Catalog={5};", nubeserver, nubeport, nubemotor, nubeuser, nubepass, nubedb);

            //local cfdi
            nubeserver = suco.LocalCfdiServer;
            nubeport = suco.LocalCfdiPort;
            nubeuser = suco.LocalCfdiUser;
            nubepass = suco.LocalCfdiPass;
            nubedb = suco.LocalCfdiDb;
            nubemotor = suco.LocalCfdiMotor;
            // ConLocalCfdi backs the localcfdidb key and the clocalcfdi key of EjecutarNonQuery.
            claseTemporal.ConLocalCfdi = string.Format("Data Source={0},{1}\\{2};" + "User Id={3};" + "password={4};" + "Initial Catalog={5};", nubeserver, nubeport, nubemotor, nubeuser, nubepass, nubedb);

            //Speculum
            nubeserver = suco.SpeculumServer;
            nubeport = suco.SpeculumPort;
            nubeuser = suco.SpeculumUser;
            nubepass = suco.SpeculumPass;
            nubedb = suco.SpeculumDb;
            nubemotor = suco.SpeculumMotor;
            claseTemporal.ConSpeculum = string.Format("Data Source={0},{1}\\{2};" + "User Id={3};" + "password={4};" + "Initial Catalog={5};", nubeserver, nubeport, nubemotor, nubeuser, nubepass, nubedb);

            //Speculum MASTER
            nubeserver = suco.SpeculumServer;
            nubeport = suco.SpeculumPort;
            nubeuser = suco.SpeculumUser;
            nubepass = suco.SpeculumPass;
            // ConMaster reuses every Speculum field except the catalog, which is forced to master,
            // the SQL Server system database. EjecutarComandoMaster and LeerStringMaster run there
            // through the masterdb key.
            nubedb = "master";
            nubemotor = suco.SpeculumMotor;
            claseTemporal.ConMaster = string.Format("Data Source={0},{1}\\{2};" + "User Id={3};" + "password={4};" + "Initial Catalog={5};", nubeserver, nubeport, nubemotor, nubeuser, nubepass, nubedb);

            return ok;
        }
        /// <summary>
        /// Sets the factura global connection for a branch. When FGActivar is false, the method
        /// returns at once and leaves FacturaGlobalVersatilActivar, FacturaGlobalVersatilMotor and
        /// FacturaGlobalVersatilCon as an earlier call or their defaults left them. It never sets
        /// FacturaGlobalVersatilActivar to false.
        /// </summary>
        public void SetParametrosFacturaGlobal(int idsucursal)
        {
            claseSucursalesJalmeniaLocal suco = new claseSucursalesJalmeniaLocal(idsucursal);

            //Activar
            bool activ = suco.FGActivar;
            if (!activ)
            {
                return;
            }

            bool vnube = suco.FGNube;
            bool vamazonnube = suco.FGNubeAmazon;
            bool vnubelocalhost = suco.FGNubeAmazonLocal;
            string fgserver = suco.FGServer;
            string fgport = suco.FGPort;
            string fguser = suco.FGUser;
            string fgpass = suco.FGPass;
            string fgdb = suco.FGDb;
            string fgmotor = suco.FGMotor;
            // The three flags are applied in order, with each later one winning: FGNubeAmazonLocal
            // over FGNubeAmazon over FGNube, and Local when none is set. For example, FGNube and
            // FGNubeAmazon both true with FGNubeAmazonLocal false gives NubeMy.
            Fgv vmotor = vnube ? Fgv.Nube : Fgv.Local;
            vmotor = vamazonnube ? Fgv.NubeMy : vmotor;
            vmotor = vnubelocalhost ? Fgv.NubeMyLocal : vmotor;

            // Activar and Motor are stored before the connection string is built.
            // LeerDataTableFgv, LeerIntFgv and LlamarSpFgv choose their driver from Motor alone,
            // so Motor has to match the string form built below.
            claseTemporal.FacturaGlobalVersatilActivar = true;
            claseTemporal.FacturaGlobalVersatilMotor = vmotor;
            switch (vmotor)
            {
                // Nube and Local build the same SQL Server string from the FG fields. They differ
                // only in the Motor value stored above.
                case Fgv.Nube:
                case Fgv.Local:
                    claseTemporal.FacturaGlobalVersatilCon = string.Format("Data Source={0},{1}\\{2};" + "User Id={3};" + "password={4};" + "Initial Catalog={5};", fgserver, fgport, fgmotor, fguser, fgpass, fgdb);
                    break;
                case Fgv.NubeMy:
                    // NubeMy follows the cloud ServerAmazon loaded from the XML, so
                    // SetParametrosJalmeniaLocalRadix must have run first. For a ServerAmazon
                    // other than 0 or 1, no case matches and FacturaGlobalVersatilCon keeps its
                    // earlier value.
                    switch (claseTemporal.ServerAmazon)
                    {
                        case 0:
                            claseTemporal.FacturaGlobalVersatilCon = string.Format("server=db1.cloud.example; port=3306; uid=dbuser1; password=YOUR_PASSWORD_1;database={0};Connect Timeout=90;Allow User Variables=True;", fgdb);
                            break;
                        case 1:
                            claseTemporal.FacturaGlobalVersatilCon = string.Format("server=db2.cloud.example; port=3306; uid=dbuser2; password=YOUR_PASSWORD_2;database={0};Connect Timeout=90;Allow User Variables=True;", fgdb);
                            break;
                    }
                    break;
                case Fgv.NubeMyLocal:
                    // NubeMyLocal builds a MySQL string from the FG server, port, user, password
                    // and database, whatever ServerAmazon holds. The FG motor field is not used
                    // here.
                    claseTemporal.FacturaGlobalVersatilCon = string.Format("server={0}; port={1}; uid={2}; password={3}; database={4}; Connect Timeout=90; Allow User Variables=True;", fgserver, fgport, fguser, fgpass, fgdb);
                    break;
            }
        }
        #endregion

        //Amazon
        public int LeerNubeAmazon()
        {
            int servamazon = 0;
            try
            {
                string ruta = Application.StartupPath + "\\" + "DataBase Management.xml";
                XmlDocument doc = new XmlDocument();
                doc.Load(ruta);
                servamazon = Convert.ToInt32(doc.SelectSingleNode("/Root/" + "nube_amazon").InnerText.Trim());
            }
            catch (Exception)
            {

            }
            return servamazon;
        }

        //Jalmenia
        public void LeerOrigos(out string origonube, out string origolocal, out bool nubeamazon, out bool nubelocalhost)
        {
            // All four outputs are set to their empty values first, so a missing file hands them
            // back as empty strings and false.
            origonube = string.Empty;
            origolocal = string.Empty;
            nubeamazon = false;
            nubelocalhost = false;
            string ruta = Application.StartupPath + "\\" + "DataBase Management.xml";
            if (!File.Exists(ruta))
            {
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            // The two database nodes and nubeorigo_server are required. A missing one throws a
            // NullReferenceException to the caller.
            XmlNode node = doc.SelectSingleNode("/Root/" + "nubeorigo_database");
            origonube = node.InnerText;
            node = doc.SelectSingleNode("/Root/" + "nubeorigo_server");
            string origonubeserver = node.InnerText;
            node = doc.SelectSingleNode("/Root/" + "localorigo_database");
            origolocal = node.InnerText;
            // Only nube_amazon is optional here. Any parse failure keeps nubeamazon false, while
            // "1" or any other non-zero integer makes it true.
            try
            {
                node = doc.SelectSingleNode("/Root/" + "nube_amazon");
                int nubeamazoninteger = Convert.ToInt32(node.InnerText.Trim());
                nubeamazon = Convert.ToBoolean(nubeamazoninteger);
            }
            catch (Exception)
            {

            }
            nubelocalhost = origonubeserver == "localhost" || origonubeserver == "127.0.0.1";
        }

        //Database
        #region Database
        public void AdjuntarDbs()
        {
            // Attaches the eight .mdf files in a fixed order. Each attach swallows its own error,
            // so one missing or already attached file does not stop the rest, and nothing reports
            // which attaches succeeded.
            AdjuntarNube();
            AdjuntarNubeCfdi();
            AdjuntarNubeJalmenia();
            AdjuntarServidor();
            AdjuntarLocal();
            AdjuntarLocalCfdi();
            AdjuntarLocalJalmenia();
            AdjuntarSpeculum();
        }
        void AdjuntarNube()
        {
            // The name serves as both the new database name and the file stem, so this attaches
            // C:\Versatil\RETAIL\DB\pelbelix.mdf as database pelbelix. The other Adjuntar methods
            // differ only in that name.
            string dbname = "pelbelix";
            string dbpath = "C:\\Versatil\\RETAIL\\DB\\" + dbname + ".mdf";
            AdjuntarDb(dbname, dbpath);
        }
        void AdjuntarNubeCfdi()
        {
            string dbname = "pelbelixcfdi";
            string dbpath = "C:\\Versatil\\RETAIL\\DB\\" + dbname + ".mdf";
            AdjuntarDb(dbname, dbpath);
        }
        void AdjuntarNubeJalmenia()
        {
            string dbname = "pelbelixorigo";
            string dbpath = "C:\\Versatil\\RETAIL\\DB\\" + dbname + ".mdf";
            AdjuntarDb(dbname, dbpath);
        }
        void AdjuntarServidor()
        {
            string dbname = "versatilvenservidor";
            string dbpath = "C:\\Versatil\\RETAIL\\DB\\" + dbname + ".mdf";
            AdjuntarDb(dbname, dbpath);
        }
        void AdjuntarLocal()
        {
            string dbname = "versatilvenlocal";
            string dbpath = "C:\\Versatil\\RETAIL\\DB\\" + dbname + ".mdf";
            AdjuntarDb(dbname, dbpath);
        }
        void AdjuntarLocalCfdi()
        {
            string dbname = "versatilvenlocalcfdi";
            string dbpath = "C:\\Versatil\\RETAIL\\DB\\" + dbname + ".mdf";
            AdjuntarDb(dbname, dbpath);
        }
        void AdjuntarLocalJalmenia()
        {
            string dbname = "versatillocalorigo";
            string dbpath = "C:\\Versatil\\RETAIL\\DB\\" + dbname + ".mdf";
            AdjuntarDb(dbname, dbpath);
        }
        void AdjuntarSpeculum()
        {
            string dbname = "versatillocalspeculum";
            string dbpath = "C:\\Versatil\\RETAIL\\DB\\" + dbname + ".mdf";
            AdjuntarDb(dbname, dbpath);
        }
        /// <summary>
        /// Runs over ConRadixLocal, which has no catalog, so SetParametrosJalmeniaLocalRadix must have
        /// run first. An empty connection string fails at Open and the error is swallowed.
        /// </summary>
        void AdjuntarDb(string dbname, string dbpath)
        {
            try
            {
                StringBuilder sbinst = new StringBuilder();
                // The finished statement reads CREATE DATABASE name ON (FILENAME = 'path') FOR
                // ATTACH_FORCE_REBUILD_LOG. SQL Server attaches the existing data file and
                // rebuilds the log when its log files are missing. If a database of that name
                // already exists, the CREATE fails, the error is swallowed and the attached
                // database stays as it is.
                sbinst.AppendFormat("CREATE DATABASE {0} ", dbname).AppendLine();
                sbinst.AppendFormat("ON (FILENAME = '{0}') ", dbpath).AppendLine();
                sbinst.AppendLine("FOR ATTACH_FORCE_REBUILD_LOG;");

                // ConRadixLocal is used because the target database does not exist yet, so no
                // catalog can be named in the connection.
                using (SqlConnection conn = new SqlConnection(claseTemporal.ConRadixLocal))
                {
                    SqlCommand comm = new SqlCommand();
                    comm.Connection = conn;
                    comm.CommandText = sbinst.ToString();
                    conn.Open();
                    comm.ExecuteNonQuery();
                    comm.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
            catch (Exception)
            {

            }
        }
		
		
		
		/// <summary>
		/// Returns true only when the z_z node holds the integer 1 after trimming. A missing file,
		/// a missing node, any other number or non-numeric text all give false.
		/// </summary>
		public bool z_z()
        {
            bool bande = false;
            try
            {
                string ruta = Application.StartupPath + "\\" + "DataBase Management.xml";
                XmlDocument doc = new XmlDocument();
                doc.Load(ruta);
                int lacve = Convert.ToInt32(doc.SelectSingleNode("/Root/" + "z_z").InnerText.Trim());
                bande = lacve == 1;
            }
            catch (Exception)
            {

            }
            return bande;
        }
        #endregion

        public bool LeerBloqueBrilavo(string bloque)
        {
            bool ok = true;

            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT ");
            sb.Append("ass_visible ");
            sb.Append("FROM assortedf ");
            // The block name goes in as a quoted literal with each single quote doubled, so "a'b"
            // becomes 'a''b', and a null block becomes ''. The query runs on the Speculum
            // connection.
            sb.AppendFormat("WHERE ass_bloque = '{0}';", (bloque ?? string.Empty).Replace("'", "''"));

            int visible = LeerIntSpeculum(sb.ToString());
            // Only an ass_visible of exactly 1 gives true. No matching row, a NULL value, any
            // other number or a failed connection all read as 0 and give false.
            ok = visible == 1 ? true : false;

            return ok;
        }

        public string CondicionIf()
        {
            // Returns the null-replacement function for the cloud dialect: IFNULL for MySQL when
            // NubeAmazon is set, ISNULL for SQL Server otherwise. Callers splice the result into
            // query text, so NubeAmazon must already be loaded when the query string is built.
            if (claseTemporal.NubeAmazon)
            {
                return "IFNULL";
            }
            return "ISNULL";
        }

        public void Conex(int idsuco, int idtero, int idsucursal, int idterminal, out string conex)
        {
            // Picks the connection key for the LeerData and EjecutarNonQuery dispatchers: clocal
            // only when both the branch and the terminal match, otherwise the cloud key for the
            // active dialect. With idsuco 3, idsucursal 3, idtero 2 and idterminal 5, the
            // terminals differ, so conex becomes cnube, or cnubemy under NubeAmazon.
            string cnube = claseTemporal.NubeAmazon ? "cnubemy" : "cnube";
            conex = idsuco == idsucursal && idtero == idterminal ? "clocal" : cnube;
        }

        /// <summary>
        /// Builds one inclusive date-range condition in the given dialect, followed by a newline.
        /// Any Dbs value other than Sql and MySql returns an empty string.
        /// </summary>
        public string QueryFecha(string columna, DateTime inicio, DateTime fin, Dbs db)
        {
            StringBuilder sb = new StringBuilder();
            switch (db)
            {
                case Dbs.Sql:
                    // In the SQL Server form, the start bound is the start date at midnight and
                    // the end bound is the end date at 23:59:59, so the last day is included up to
                    // that second. Both dates are written as yyyy-MM-dd text for the server to
                    // convert.
                    sb.AppendFormat("({0} BETWEEN '{1}' AND '{2} 23:59:59') ", columna, inicio.ToString("yyyy-MM-dd"), fin.ToString("yyyy-MM-dd")).AppendLine();
                    break;
                case Dbs.MySql:
                    // In the MySQL form, DATE() drops the time part of the column, so both ends
                    // compare whole days inclusively. The column name appears twice, passed as
                    // format arguments 0 and 2.
                    sb.AppendFormat("(DATE({0}) >= '{1}' AND DATE({2}) <= '{3}') ", columna, inicio.ToString("yyyy-MM-dd"), columna, fin.ToString("yyyy-MM-dd")).AppendLine();
                    break;
                default:
                    break;
            }
            return sb.ToString();
        }
        /// <summary>
        /// Builds the paging tail for a query; on SQL Server, OFFSET … FETCH is accepted only after
        /// an ORDER BY, so the caller's query must end with one. With inicio 20 and tamanio 10,
        /// both forms skip 20 rows and return rows 21 to 30: "OFFSET 20 ROWS FETCH NEXT 10 ROWS
        /// ONLY;" or "LIMIT 20,10;". Both end with a semicolon, so the tail must close the
        /// statement.
        /// </summary>
        public string QueryLimite(int inicio, int tamanio, Dbs db)
        {
            StringBuilder sb = new StringBuilder();
            switch (db)
            {
                case Dbs.Sql:
                    sb.AppendFormat("OFFSET {0} ROWS ", inicio).AppendLine();
                    sb.AppendFormat("FETCH NEXT {0} ROWS ONLY;", tamanio).AppendLine();
                    break;
                case Dbs.MySql:
                    sb.AppendFormat("LIMIT {0},{1};", inicio, tamanio).AppendLine();
                    break;
                default:
                    break;
            }
            return sb.ToString();
        }

        #region Crear
        public string VariableDeclarar(string nombrevar, string tipovar)
        {
            // MySQL cloud queries use session variables such as @x without declaring them, and the
            // Allow User Variables=True setting in the MySQL strings lets them pass through the
            // connector. Nothing is emitted for MySQL, while SQL Server needs the DECLARE.
            if (claseTemporal.NubeAmazon)
            {
                return string.Empty;
            }

            return VariableDeclararSql(nombrevar, tipovar);
        }

        public string VariableDeclararSql(string nombrevar, string tipovar)
        {
            StringBuilder sb = new StringBuilder();
            // With nombrevar "@total" and tipovar "DECIMAL(18,2)", this yields "DECLARE @total
            // DECIMAL(18,2);" plus a newline. NubeAmazon is not checked here; VariableDeclarar
            // adds that check.
            sb.AppendFormat("DECLARE {0} {1};", nombrevar, tipovar).AppendLine();
            return sb.ToString();
        }

        #region transaccion
        public string IniciarTransactionSql(string spnombre)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("CREATE PROCEDURE ");
            sb.Append(spnombre);
            sb.AppendLine(" @xxx INT OUTPUT");
            sb.AppendLine("AS");
            sb.AppendLine("BEGIN");
            sb.AppendLine("SET XACT_ABORT ON");
            sb.AppendLine("SET NoCount ON");
            sb.AppendLine("BEGIN TRY");
            sb.AppendLine("SET TRANSACTION ISOLATION LEVEL SERIALIZABLE");
            sb.AppendLine("BEGIN TRANSACTION");
            return sb.ToString();
        }
        public string FinalizarTransactionSql()
        {
            StringBuilder sb = new StringBuilder();
            // Errors in the TRY block transfer to CATCH, so reaching this test normally means the
            // body ran without error; the procedure then commits and sets @xxx to 1. CATCH rolls
            // back and sets @xxx to 0, which is the value LlamarSp turns into its bool result.
            sb.AppendLine("IF(@@ERROR = 0)");
            sb.AppendLine("BEGIN");
            sb.AppendLine("    COMMIT TRANSACTION");
            sb.AppendLine("    SET @xxx = 1");
            sb.AppendLine("END");
            sb.AppendLine("ELSE");
            sb.AppendLine("BEGIN");
            sb.AppendLine("    ROLLBACK TRANSACTION");
            sb.AppendLine("    SET @xxx = 0");
            sb.AppendLine("END");
            sb.AppendLine("END TRY");
            sb.AppendLine("BEGIN CATCH");
            sb.AppendLine("ROLLBACK TRANSACTION");
            sb.AppendLine("    SET @xxx = 0");
            sb.AppendLine("END CATCH");
            sb.AppendLine("END");
            return sb.ToString();
        }

        /// <summary>
        /// MySQL counterpart: the procedure takes OUT xxx and starts a transaction. The CONTINUE
        /// handler turns any SQL exception into _rollback = 1 and lets execution go on to the next
        /// statement. Every statement of the body therefore still runs, and FinalizarTransactionMy
        /// decides at the end whether to commit.
        /// </summary>
        public string IniciarTransactionMy(string spnombre)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("CREATE OR REPLACE PROCEDURE ");
            sb.Append(spnombre);
            sb.AppendLine(" (OUT xxx INT)");
            sb.AppendLine("BEGIN");
            sb.AppendLine("   DECLARE _rollback BOOL DEFAULT 0;");
            sb.AppendLine("   DECLARE CONTINUE HANDLER FOR SQLEXCEPTION SET _rollback = 1;");
            sb.AppendLine("   START TRANSACTION;");
            return sb.ToString();
        }
        public string FinalizarTransactionMy()
        {
            StringBuilder sb = new StringBuilder();
            // Rolls back and writes 0 to xxx when any statement raised an exception, otherwise
            // commits and writes 1. The final END; closes the procedure that IniciarTransactionMy
            // opened.
            sb.AppendLine("IF _rollback THEN");
            sb.AppendLine("   ROLLBACK;");
            sb.AppendLine("   SELECT 0 INTO xxx;");
            sb.AppendLine("ELSE");
            sb.AppendLine("   COMMIT;");
            sb.AppendLine("   SELECT 1 INTO xxx;");
            sb.AppendLine("END IF;");
            sb.AppendLine("END;");
            return sb.ToString();
        }

        public string IniciarTransactionN(string spnombre)
        {
            StringBuilder sb = new StringBuilder();
            // The dialect follows NubeAmazon, the same flag that makes GuardarSpN and GuardarSpNO
            // pick the MySQL driver. The generated procedure text therefore matches the server it
            // is sent to.
            if (claseTemporal.NubeAmazon)
            {
                sb.Append(IniciarTransactionMy(spnombre));
            }
            else
            {
                sb.Append(IniciarTransactionSql(spnombre));
            }
            return sb.ToString();
        }
        public string FinalizarTransactionN()
        {
            StringBuilder sb = new StringBuilder();
            if (claseTemporal.NubeAmazon)
            {
                sb.Append(FinalizarTransactionMy());
            }
            else
            {
                sb.Append(FinalizarTransactionSql());
            }
            return sb.ToString();
        }
        #endregion

        #region sp
        /// <summary>
        /// Produces the same header as IniciarTransactionSql; FinSql closes what it opens.
        /// </summary>
        public string InicioSql(string nombresp)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("CREATE PROCEDURE ");
            sb.Append(nombresp);
            sb.AppendLine(" @xxx INT OUTPUT");
            sb.AppendLine("AS");
            sb.AppendLine("BEGIN");
            sb.AppendLine("SET XACT_ABORT ON");
            sb.AppendLine("SET NoCount ON");
            sb.AppendLine("BEGIN TRY");
            sb.AppendLine("SET TRANSACTION ISOLATION LEVEL SERIALIZABLE");
            sb.AppendLine("BEGIN TRANSACTION");
            return sb.ToString();
        }
        /// <summary>
        /// Same header as IniciarTransactionMy; FinMy closes it.
        /// </summary>
        public string InicioMy(string nombresp)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("CREATE OR REPLACE PROCEDURE ");
            sb.Append(nombresp);
            sb.AppendLine(" (OUT xxx INT)");
            sb.AppendLine("BEGIN");
            sb.AppendLine("   DECLARE _rollback BOOL DEFAULT 0;");
            sb.AppendLine("   DECLARE CONTINUE HANDLER FOR SQLEXCEPTION SET _rollback = 1;");
            sb.AppendLine("   START TRANSACTION;");
            return sb.ToString();
        }
        /// <summary>
        /// Closes the procedure opened by InicioSql after two extra steps inside the transaction.
        /// First it builds an ALTER TABLE … DROP CONSTRAINT statement for every default constraint
        /// in sys.objects of the current database and runs them all as dynamic SQL, so every column
        /// default is removed when the procedure commits. Then, when versiondb is not empty, it
        /// stores it as ver_db of row 1 in versatile. A null versiondb throws on Length while the
        /// text is built.
        /// </summary>
        public string FinSql(string versiondb)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("DECLARE @SQLx NVARCHAR(MAX) = N'';");
            // The SELECT appends to @SQLx once per row. With constraint DF_a on table T1 and DF_b
            // on T2, it becomes "ALTER TABLE T1 DROP CONSTRAINT DF_a;ALTER TABLE T2 DROP
            // CONSTRAINT DF_b;", with the names unqualified as OBJECT_NAME gives them.
            sb.AppendLine("SELECT @SQLx += N'ALTER TABLE ' + OBJECT_NAME(PARENT_OBJECT_ID) + ' DROP CONSTRAINT ' + OBJECT_NAME(OBJECT_ID) + ';'");
            sb.AppendLine("FROM SYS.OBJECTS WHERE TYPE_DESC = 'DEFAULT_CONSTRAINT';");
            sb.AppendLine("EXECUTE(@SQLx);");

            // An empty versiondb skips the update, so the procedure runs without touching the
            // recorded version.
            if (versiondb.Length > 0)
            {
                sb.Append("UPDATE versatile SET ver_db = '");
                sb.Append(versiondb);
                sb.AppendLine("' WHERE ver_id = 1;");
            }
            sb.AppendLine("IF(@@ERROR = 0)");
            sb.AppendLine("BEGIN");
            sb.AppendLine("    COMMIT TRANSACTION");
            sb.AppendLine("    SET @xxx = 1");
            sb.AppendLine("END");
            sb.AppendLine("ELSE");
            sb.AppendLine("BEGIN");
            sb.AppendLine("    ROLLBACK TRANSACTION");
            sb.AppendLine("    SET @xxx = 0");
            sb.AppendLine("END");
            sb.AppendLine("END TRY");
            sb.AppendLine("BEGIN CATCH");
            sb.AppendLine("    ROLLBACK TRANSACTION");
            sb.AppendLine("    SET @xxx = 0");
            sb.AppendLine("END CATCH");
            sb.AppendLine("END");
            return sb.ToString();
        }
        /// <summary>
        /// MySQL counterpart of FinSql, without the constraint step. The ver_db update runs under
        /// the CONTINUE handler, so if it fails, the whole transaction, body included, is rolled
        /// back.
        /// </summary>
        public string FinMy(string versiondb)
        {
            StringBuilder sb = new StringBuilder();
            if (versiondb.Length > 0)
            {
                sb.Append("UPDATE versatile SET ver_db = '");
                sb.Append(versiondb);
                sb.AppendLine("' WHERE ver_id = 1;");
            }
            sb.AppendLine("IF _rollback THEN");
            sb.AppendLine("    ROLLBACK;");
            sb.AppendLine("    SELECT 0 INTO xxx;");
            sb.AppendLine("ELSE");
            sb.AppendLine("    COMMIT;");
            sb.AppendLine("    SELECT 1 INTO xxx;");
            sb.AppendLine("END IF;");
            sb.AppendLine("END;");
            return sb.ToString();
        }

        /// <summary>
        /// Runs a block of statements as a stored procedure on the database named by db: it drops
        /// any procedure of that name, creates one wrapping instrucciones in the transaction frame,
        /// and calls it. Each step returns false at once on failure, so a failed create is never
        /// called. The server, local, localorigo and speculum targets always use the SQL Server
        /// frame, while nube and nubeorigo switch frame and driver on NubeAmazon. An unknown db
        /// returns false without touching any database.
        /// </summary>
        public bool LlamarSp(string nombresp, string instrucciones, string db)
        {
            bool ok = false;

            StringBuilder sbsp = new StringBuilder();
            switch (db)
            {
                case "nube":
                    // Each of the three steps opens and closes its own connection. Because of IF
                    // EXISTS, the drop succeeds whether or not the procedure existed, and the
                    // procedure created below stays in place until the next call with the same
                    // name drops it.
                    ok = BorrarSpN("DROP PROCEDURE IF EXISTS " + nombresp + "; ");
                    if (!ok)
                    {
                        return false;
                    }
                    sbsp.Append(IniciarTransactionN(nombresp));
                    sbsp.AppendLine(instrucciones);
                    sbsp.Append(FinalizarTransactionN());
                    ok = GuardarSpN(sbsp.ToString());
                    if (!ok)
                    {
                        return false;
                    }
                    // The call, not the create, decides success: ok ends true only when the
                    // procedure reported 1 through xxx.
                    ok = LlamarSpN(nombresp);
                    if (!ok)
                    {
                        return false;
                    }
                    break;
                case "nubeorigo":
                    ok = BorrarSpNO("DROP PROCEDURE IF EXISTS " + nombresp + "; ");
                    if (!ok)
                    {
                        return false;
                    }
                    sbsp.Append(IniciarTransactionN(nombresp));
                    sbsp.AppendLine(instrucciones);
                    sbsp.Append(FinalizarTransactionN());
                    ok = GuardarSpNO(sbsp.ToString());
                    if (!ok)
                    {
                        return false;
                    }
                    ok = LlamarSpNO(nombresp);
                    if (!ok)
                    {
                        return false;
                    }
                    break;
                case "server":
                    ok = BorrarSpServer("DROP PROCEDURE IF EXISTS " + nombresp + "; ");
                    if (!ok)
                    {
                        return false;
                    }
                    sbsp.Append(IniciarTransactionSql(nombresp));
                    sbsp.AppendLine(instrucciones);
                    sbsp.Append(FinalizarTransactionSql());
                    ok = GuardarSpServer(sbsp.ToString());
                    if (!ok)
                    {
                        return false;
                    }
                    ok = LlamarSpServer(nombresp);
                    if (!ok)
                    {
                        return false;
                    }
                    break;
                case "local":
                    ok = BorrarSpLocal("DROP PROCEDURE IF EXISTS " + nombresp + "; ");
                    if (!ok)
                    {
                        return false;
                    }
                    sbsp.Append(IniciarTransactionSql(nombresp));
                    sbsp.AppendLine(instrucciones);
                    sbsp.Append(FinalizarTransactionSql());
                    ok = GuardarSpLocal(sbsp.ToString());
                    if (!ok)
                    {
                        return false;
                    }
                    ok = LlamarSpLocal(nombresp);
                    if (!ok)
                    {
                        return false;
                    }
                    break;
                case "localorigo":
                    ok = BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS " + nombresp + "; ");
                    if (!ok)
                    {
                        return false;
                    }
                    sbsp.Append(IniciarTransactionSql(nombresp));
                    sbsp.AppendLine(instrucciones);
                    sbsp.Append(FinalizarTransactionSql());
                    ok = GuardarSpJalmeniaLocal(sbsp.ToString());
                    if (!ok)
                    {
                        return false;
                    }
                    ok = LlamarSpJalmeniaLocal(nombresp);
                    if (!ok)
                    {
                        return false;
                    }
                    break;
                case "speculum":
                    ok = BorrarSpSpeculum("DROP PROCEDURE IF EXISTS " + nombresp + "; ");
                    if (!ok)
                    {
                        return false;
                    }
                    sbsp.Append(IniciarTransactionSql(nombresp));
                    sbsp.AppendLine(instrucciones);
                    sbsp.Append(FinalizarTransactionSql());
                    ok = GuardarSpSpeculum(sbsp.ToString());
                    if (!ok)
                    {
                        return false;
                    }
                    ok = LlamarSpSpeculum(nombresp);
                    if (!ok)
                    {
                        return false;
                    }
                    break;
            }
            return ok;
        }

        #endregion
        #endregion

        #region Data
        /// <summary>
        /// Routes a query to one of five connections by key. cnube and cnubemy both use the nubedb
        /// string and differ only in driver, so the key must match the dialect that NubeAmazon
        /// selected, as Conex arranges. An unknown key returns an empty table with no columns, the
        /// same as a failed read.
        /// </summary>
        public DataTable LeerDataTable(string consulta, string conexion)
        {
            DataTable tbl = new DataTable();
            switch (conexion)
            {
                case "cnube":
                    tbl = LeerTablaNube(consulta);
                    break;
                case "cnubemy":
                    tbl = LeerTablaNubeMy(consulta);
                    break;
                case "cservidor":
                    tbl = LeerTablaServer(consulta);
                    break;
                case "clocal":
                    tbl = LeerTablaLocal(consulta);
                    break;
                case "cspeculum":
                    tbl = LeerTablaSpeculum(consulta);
                    break;
            }
            return tbl;
        }
        /// <summary>
        /// clocal reads with importacion false, so an empty result stays empty. The scalar
        /// dispatchers accept only clocal, cnube, cnubemy and cservidor; cspeculum or any other key
        /// gives the default value without a query.
        /// </summary>
        public string LeerDataString(string consulta, string conexion)
        {
            string lastr = string.Empty;
            switch (conexion)
            {
                case "clocal":
                    lastr = LeerStringLocal(consulta, false);
                    break;
                case "cnube":
                    lastr = LeerStringNube(consulta);
                    break;
                case "cnubemy":
                    lastr = LeerStringNubeMy(consulta);
                    break;
                case "cservidor":
                    lastr = LeerStringServer(consulta);
                    break;
            }
            return lastr;
        }
        /// <summary>
        /// Uses the same four keys as LeerDataString. A failed read, a NULL or missing row and an
        /// unknown key all return 0.
        /// </summary>
        public int LeerDataInt(string consulta, string conexion)
        {
            int laint = 0;
            switch (conexion)
            {
                case "clocal":
                    laint = LeerIntLocal(consulta);
                    break;
                case "cnube":
                    laint = LeerIntNube(consulta);
                    break;
                case "cnubemy":
                    laint = LeerIntNubeMy(consulta);
                    break;
                case "cservidor":
                    laint = LeerIntServer(consulta);
                    break;
            }
            return laint;
        }
        /// <summary>
        /// Same routing for 64-bit results; 0 covers failure, no rows and NULL alike.
        /// </summary>
        public long LeerDataLong(string consulta, string conexion)
        {
            long lalong = 0;
            switch (conexion)
            {
                case "clocal":
                    lalong = LeerLongLocal(consulta);
                    break;
                case "cnube":
                    lalong = LeerLongNube(consulta);
                    break;
                case "cnubemy":
                    lalong = LeerLongNubeMy(consulta);
                    break;
                case "cservidor":
                    lalong = LeerLongServer(consulta);
                    break;
            }
            return lalong;
        }
        /// <summary>
        /// Same routing for decimals, taken by Convert.ToDecimal from the first column of the first
        /// row, with 0 on failure.
        /// </summary>
        public decimal LeerDataDecimal(string consulta, string conexion)
        {
            decimal ladecimal = 0;
            switch (conexion)
            {
                case "clocal":
                    ladecimal = LeerDecimalLocal(consulta);
                    break;
                case "cnube":
                    ladecimal = LeerDecimalNube(consulta);
                    break;
                case "cnubemy":
                    ladecimal = LeerDecimalNubeMy(consulta);
                    break;
                case "cservidor":
                    ladecimal = LeerDecimalServer(consulta);
                    break;
            }
            return ladecimal;
        }
        public bool EjecutarNonQuery(string instruccion, string conexion)
        {
            // Wraps the text in a new command of the driver that matches the key: keys ending in
            // my use MySQL, and all others use SQL Server. clocalorigo shares the origolocaldb
            // string with the Jalmenia local wrappers. The helper disposes the command after
            // running it, and an unknown key returns false without a call.
            bool ok = false;
            switch (conexion)
            {
                case "clocal":
                    SqlCommand cmdlocal = new SqlCommand(instruccion);
                    ok = EjecutarComandoLocal(cmdlocal);
                    break;
                case "clocalcfdi":
                    SqlCommand cmdlocalcfdi = new SqlCommand(instruccion);
                    ok = EjecutarComandoLocalCfdi(cmdlocalcfdi);
                    break;
                case "clocalorigo":
                    SqlCommand cmdlocalo = new SqlCommand(instruccion);
                    ok = EjecutarComandoLocalJalmenia(cmdlocalo);
                    break;
                case "cnube":
                    SqlCommand cmdnube = new SqlCommand(instruccion);
                    ok = EjecutarComandoNube(cmdnube);
                    break;
                case "cnubemy":
                    MySqlCommand cmdnubemy = new MySqlCommand(instruccion);
                    ok = EjecutarComandoNubeMy(cmdnubemy);
                    break;
                case "cnubecfdi":
                    SqlCommand cmdnubecfdi = new SqlCommand(instruccion);
                    ok = EjecutarComandoNubeCfdi(cmdnubecfdi);
                    break;
                case "cnubecfdimy":
                    MySqlCommand cmdnubecfdimy = new MySqlCommand(instruccion);
                    ok = EjecutarComandoNubeCfdiMy(cmdnubecfdimy);
                    break;
                case "cnubeorigo":
                    SqlCommand cmdnubeo = new SqlCommand(instruccion);
                    ok = EjecutarComandoJalmeniaNube(cmdnubeo);
                    break;
                case "cnubeorigomy":
                    MySqlCommand cmdnubeomy = new MySqlCommand(instruccion);
                    ok = EjecutarComandoJalmeniaNubeMy(cmdnubeomy);
                    break;
                case "cservidor":
                    SqlCommand cmdservidor = new SqlCommand(instruccion);
                    ok = EjecutarComandoServer(cmdservidor);
                    break;
                case "cspeculum":
                    SqlCommand cmdspeculum = new SqlCommand(instruccion);
                    ok = EjecutarComandoSpeculum(cmdspeculum);
                    break;
            }
            return ok;
        }
        #endregion

        #region validaciones
        /// <summary>
        /// A connection counts as working only if the query returns a ver_id above 0, so a
        /// reachable database without the versatile table or its row 1 is reported as having no
        /// connection. An unknown key leaves ok true and shows no alert, since the alert needs ok
        /// false.
        /// </summary>
        public bool ValidarConexion(string c, bool mostraralerta)
        {
            bool ok = true;
            string ins = "SELECT ver_id FROM versatile WHERE ver_id = 1;";
            string alerta = string.Empty;
            switch (c)
            {
                case "clocal":
                    ok = LeerIntLocal(ins) > 0;
                    alerta = "NO HAY CONEXION LOCAL";
                    break;
                case "cnube":
                    ok = LeerIntNube(ins) > 0;
                    alerta = "NO HAY CONEXION NUBE";
                    break;
                case "cnubemy":
                    ok = LeerIntNubeMy(ins) > 0;
                    alerta = "NO HAY CONEXION NUBE";
                    break;
                case "cservidor":
                    ok = LeerIntServer(ins) > 0;
                    alerta = "NO HAY CONEXION SERVIDOR";
                    break;
            }
            if (!ok & mostraralerta)
            {
                ClassAlert.Alerta("alert", "DATABASE", alerta);
            }
            return ok;
        }
        public string LeerVersionDbNube()
        {
            // Version probes use the NT readers, with a 1-second command timeout on SQL Server and
            // 30 seconds on MySQL, so a hanging query yields an empty version after a short wait.
            // Callers treat an empty version as no connection.
            string ins = LeerVersionDbQuery();
            if (claseTemporal.NubeAmazon)
            {
                ins = LeerStringNubeMyNT(ins);
            }
            else
            {
                ins = LeerStringNubeNT(ins);
            }
            return ins;
        }
        public string LeerVersionDbNubeCfdi()
        {
            // The CFDI cloud follows the same driver switch as LeerVersionDbNube, over the
            // nubecfdidb string.
            string ins = LeerVersionDbQuery();
            if (claseTemporal.NubeAmazon)
            {
                ins = LeerStringNubeCfdiMyNT(ins);
            }
            else
            {
                ins = LeerStringNubeCfdiNT(ins);
            }
            return ins;
        }

        public string LeerVersionDbNubeJalmenia()
        {
            // The jalmenia cloud probe also switches driver on NubeAmazon, over origonubedb;
            // NubeActualizadaNube and MismaVersion read it.
            string ins = LeerVersionDbQuery();
            if (claseTemporal.NubeAmazon)
            {
                ins = LeerStringJalmeniaNubeMyNT(ins);
            }
            else
            {
                ins = LeerStringJalmeniaNubeNT(ins);
            }
            return ins;
        }
        public string LeerVersionDbServidor()
        {
            // The branch server and the local database are also read with the 1-second SQL Server
            // probe. The LocalCfdi, LocalJalmenia and Speculum readers below use the 120-second
            // LeerString instead.
            string ins = LeerVersionDbQuery();
            return LeerStringServerNT(ins);
        }
        public string LeerVersionDbLocal()
        {
            string ins = LeerVersionDbQuery();
            return LeerStringLocalNT(ins, false);
        }
        public string LeerVersionDbLocalCfdi()
        {
            string ins = LeerVersionDbQuery();
            return LeerStringLocalCfdi(ins);
        }
        public string LeerVersionDbLocalJalmenia()
        {
            string ins = LeerVersionDbQuery();
            return LeerStringJalmeniaLocal(ins);
        }
        public string LeerVersionDbSpeculum()
        {
            string ins = LeerVersionDbQuery();
            return LeerStringSpeculum(ins);
        }
        public string LeerVersionDbQuery()
        {
            // The same query text serves SQL Server and MySQL. It returns ver_db of the versatile
            // row with ver_id 1, and a missing row gives an empty version.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("ver_db ");
            sb.AppendLine("FROM versatile ");
            sb.AppendLine("WHERE ver_id = 1;");
            return sb.ToString();
        }
        /// <summary>
        /// With mostraralerta false, the method returns false at the first failing check. With it
        /// true, every check runs and ok stays true only if all of them pass. The alert block
        /// below then reports the first problem it finds.
        /// </summary>
        public bool NubeActualizadaAll(bool mostraralerta)
        {
            // All three versions are read before any check, so the method waits for every probe
            // even when the first one already failed.
            string versionnube = LeerVersionDbNube();
            string versionserver = LeerVersionDbServidor();
            string versionlocal = LeerVersionDbLocal();

            bool ok = versionnube.Length > 0;
            if (!ok && !mostraralerta) { return false; }

            ok = ok && versionserver.Length > 0;
            if (!ok && !mostraralerta) { return false; }

            ok = ok && versionlocal.Length > 0;
            if (!ok && !mostraralerta) { return false; }

            // Contains is a substring test on VersionVersatil: a database version "4.1" passes
            // against VersionVersatil "4.1.0", and an exact match passes as well.
            ok = ok && claseTemporal.VersionVersatil.Contains(versionnube);
            if (!ok && !mostraralerta) { return false; }

            ok = ok && claseTemporal.VersionVersatil.Contains(versionserver);
            if (!ok && !mostraralerta) { return false; }

            ok = ok && claseTemporal.VersionVersatil.Contains(versionlocal);
            if (!ok && !mostraralerta) { return false; }
             
            if (!ok & mostraralerta)
            {
                if (versionnube.Length == 0)
                {
                    ClassAlert.Alerta("alert", "NUBE DB", "NO HAY CONEXION");
                }
                else if (versionserver.Length == 0)
                {
                    ClassAlert.Alerta("alert", "SERVIDOR DB", "NO HAY CONEXION");
                }
                else if (versionlocal.Length == 0)
                {
                    ClassAlert.Alerta("alert", "LOCAL DB", "NO HAY CONEXION");
                }
                else if (versionnube != versionlocal || versionserver != versionlocal || versionnube != versionserver)
                {
                    ClassAlert.Alerta("alert", "LOCAL DB", "ACTUALIZAR VERSATIL");
                }
            }
            return ok;
        }
        /// <summary>
        /// Compares the jalmenia cloud version and the local version with VersionVersatil. For hosted
        /// clouds it then checks the licence dates and the registration of this computer.
        /// </summary>
        public bool NubeActualizadaNube(bool mostraralerta)
        {
            // The claseMireDor instance supplies IdClienteVersatil and IdSucursal for the licence
            // lookup below.
            claseMireDor ambo = new claseMireDor(1, "radixo");
            string versionnube = LeerVersionDbNubeJalmenia();
            string versionlocal = LeerVersionDbLocal();
            // licenciaok and guidok keep these values unless a check below fails; the alert block
            // compares them with the failure markers.
            string licenciaok = "licenciaok";
            string guidok = "guidok";
            bool ok = versionnube.Length > 0;
            if (!ok && !mostraralerta) { return false; }

            ok = ok && versionlocal.Length > 0;
            if (!ok && !mostraralerta) { return false; }

            ok = ok && claseTemporal.VersionVersatil.Contains(versionnube);
            if (!ok && !mostraralerta) { return false; }

            ok = ok && claseTemporal.VersionVersatil.Contains(versionlocal);
            if (!ok && !mostraralerta) { return false; }

            //Licencia y GuidEquipo
            if (ok)
            {
                // Licence and registration are checked only for hosted clouds: NubeAmazon with
                // ServerAmazon below 2 outside test mode, or NubeV. With ServerAmazon 2, in test
                // mode, or with a plain SQL Server cloud, both checks are skipped and version
                // agreement alone decides the result.
                if ((claseTemporal.NubeAmazon && claseTemporal.ServerAmazon < 2 && !claseTemporal.NubeAmazonTest) || claseTemporal.NubeV)
                {
                    claseVersatile cver = new claseVersatile();
                    // The guid from LeerGuidFromKey identifies this computer in the lookup,
                    // together with the client and branch ids.
                    string guid = cver.LeerGuidFromKey();
                    DataTable tblvigencia = cver.LeerSucursalesNubevigencia(ambo.IdClienteVersatil, ambo.IdSucursal, guid);
                    // A null or empty table is treated as no cloud connection. versionnube is
                    // cleared below, so the alert reports NO HAY CONEXION for NUBE DB rather than
                    // a licence problem.
                    ok = tblvigencia != null && tblvigencia.Rows.Count > 0;
                    if (ok)
                    {
                        DateTime vigencianube = Convert.ToDateTime(tblvigencia.Rows[0]["cnv_fecha"]);
                        DateTime vigencialocal = Convert.ToDateTime(tblvigencia.Rows[0]["cnv_vigencia"]);
                        // Both dates must fall after year 1900, so a default or placeholder date
                        // fails, and cnv_fecha must be strictly earlier than cnv_vigencia by
                        // calendar day. cnv_fecha on the 10th and cnv_vigencia on the 11th passes,
                        // while the same day on both counts as expired. A NULL or non-date value
                        // makes Convert.ToDateTime throw to the caller.
                        ok = vigencianube.Date.Year > 1900 && vigencialocal.Date.Year > 1900 && vigencianube.Date < vigencialocal.Date;
                        if (!ok)
                        {
                            licenciaok = "licenciavencida";
                        }
                    }
                    else
                    {
                        versionnube = string.Empty;
                    }

                    //Correccion
                    if (ok)
                    {
                        // Exactly two rows are required. A licence that passed above but came back
                        // with one row, or with three, is marked guidcorroto and reported as this
                        // computer not being registered.
                        ok = tblvigencia.Rows.Count == 2;
                        if (!ok)
                        {
                            guidok = "guidcorroto";
                        }
                    }
                }
            }

            if (!ok & mostraralerta)
            {
                // The first matching branch wins, so a missing cloud version hides any licence or
                // registration problem.
                if (versionnube.Length == 0)
                {
                    ClassAlert.Alerta("alert", "NUBE DB", "NO HAY CONEXION");
                }
                else if (versionlocal.Length == 0)
                {
                    ClassAlert.Alerta("alert", "LOCAL DB", "NO HAY CONEXION");
                }
                else if (versionnube != versionlocal)
                {
                    ClassAlert.Alerta("alert", "LOCAL DB", "ACTUALIZAR VERSATIL");
                }
                else if (licenciaok == "licenciavencida")
                {
                    ClassAlert.Alerta("alert", "LICENCIA NUBE", "LICENCIA NUBE VENCIDA");
                }
                else if (guidok == "guidcorroto")
                {
                    ClassAlert.Alerta("alert", "PELBELIX", "EQUIPO NO DADO DE ALTA EN NUBE");
                }
            }
            return ok;
        }
        public bool NubeActualizadaServidor(bool mostraralerta)
        {
            // Connection checks come before version checks. With mostraralerta true, each failing
            // check shows its own alert and returns false at once; in either mode, the value
            // returned is that of the last check reached.
            string versionserver = LeerVersionDbServidor();
            string versionlocal = LeerVersionDbLocal();

            bool ok = versionserver.Length > 0;
            if (!ok && !mostraralerta) { return false; }

            ok = versionlocal.Length > 0;
            if (!ok && !mostraralerta) { return false; }

            ok = versionserver.Length > 0;
            if (!ok & mostraralerta)
            {
                ClassAlert.Alerta("alert", "SERVIDOR DB", "NO HAY CONEXION");
                return false;
            }

            ok = versionlocal.Length > 0;
            if (!ok & mostraralerta)
            {
                ClassAlert.Alerta("alert", "LOCAL DB", "NO HAY CONEXION");
                return false;
            }

            ok = claseTemporal.VersionVersatil.Contains(versionserver);
            if (!ok & mostraralerta)
            {
                ClassAlert.Alerta("alert", "SERVIDOR DB", "ACTUALIZAR VERSATIL");
                return false;
            }

            ok = claseTemporal.VersionVersatil.Contains(versionlocal);
            if (!ok & mostraralerta)
            {
                ClassAlert.Alerta("alert", "LOCAL DB", "ACTUALIZAR VERSATIL");
                return false;
            }

            return ok;
        }
        #endregion
        #region amazon
        /// <summary>
        /// Opens a new connection for each call and runs the caller's command with a 300-second
        /// timeout. The command is disposed after it runs, so callers should not reuse it. Any
        /// exception, from an unusable connection string to a failing statement, is caught and
        /// gives false.
        /// </summary>
        private bool EjecutarComandoMy(MySqlCommand cm, string connstr)
        {
            bool ejecucion = false;
            try
            {
                using (MySqlConnection connection = new MySqlConnection(connstr))
                {
                    connection.Open();
                    cm.CommandTimeout = 300;
                    cm.Connection = connection;
                    cm.ExecuteNonQuery();
                    cm.Dispose();
                    connection.Close();
                    ejecucion = true;
                }
            }
            catch (Exception e)
            {
                string ts = e.ToString();
                string er = string.Empty;
            }
            return ejecucion;
        }
        /// <summary>
        /// Sends the whole text as one command. The wrappers use it both for CREATE OR REPLACE
        /// PROCEDURE and for DROP PROCEDURE IF EXISTS.
        /// </summary>
        private bool GuardarSpMy(string instrucciones, string connstr)
        {
            bool ejecucion = false;
            try
            {
                using (MySqlConnection connection = new MySqlConnection(connstr))
                {
                    connection.Open();
                    MySqlCommand comando = new MySqlCommand(instrucciones);
                    comando.Connection = connection;
                    comando.CommandTimeout = 300;
                    comando.ExecuteNonQuery();
                    comando.Dispose();
                    connection.Close();
                    ejecucion = true;
                }
            }
            catch (Exception e)
            {
                string ts = e.ToString();
                string er = string.Empty;
            }
            return ejecucion;
        }
        /// <summary>
        /// Calls the procedure by name with one output integer and returns true when that output
        /// converts to true, which is any non-zero value. If the procedure leaves the output NULL,
        /// Convert.ToBoolean throws on DBNull, the catch swallows the exception, and the result is
        /// false.
        /// </summary>
        private bool LlamarSpMy(string nombresp, string connstr)
        {
            bool ejecucion = false;
            try
            {
                using (MySqlConnection connection = new MySqlConnection(connstr))
                {
                    connection.Open();
                    MySqlParameter paramret = new MySqlParameter("@xxx", MySqlDbType.Int32);
                    paramret.Direction = ParameterDirection.Output;
                    MySqlCommand comando = new MySqlCommand(nombresp);
                    comando.Connection = connection;
                    comando.CommandTimeout = 300;
                    comando.CommandType = CommandType.StoredProcedure;
                    comando.Parameters.Add(paramret);
                    comando.ExecuteNonQuery();
                    ejecucion = Convert.ToBoolean(comando.Parameters["@xxx"].Value);
                    comando.Dispose();
                    connection.Close();
                }
            }
            catch (Exception e)
            {
                string ts = e.ToString();
                string er = string.Empty;
            }
            return ejecucion;
        }
        /// <summary>
        /// Fills a table with a 120-second timeout. On failure, the caller gets the table as it
        /// stood, which is empty with no columns when Open failed.
        /// </summary>
        private DataTable LeerTablaMy(string consulta, string connstr)
        {
            DataTable dt = new DataTable();
            try
            {
                using (MySqlConnection connection = new MySqlConnection(connstr))
                {
                    connection.Open();
                    MySqlCommand comando = new MySqlCommand(consulta, connection);
                    comando.CommandTimeout = 120;
                    MySqlDataAdapter adaptador = new MySqlDataAdapter(comando);
                    adaptador.Fill(dt);
                    comando.Dispose();
                    connection.Close();
                }
            }
            catch (Exception e)
            {
                string ts = e.ToString();
                string er = string.Empty;
            }
            return dt;
        }
        /// <summary>
        /// Same as LeerTablaMy but with a 60-second command timeout.
        /// </summary>
        private DataTable LeerTablaMySinTimeOut(string consulta, string connstr)
        {
            DataTable dt = new DataTable();
            try
            {
                using (MySqlConnection connection = new MySqlConnection(connstr))
                {
                    connection.Open();
                    MySqlCommand comando = new MySqlCommand(consulta, connection);
                    comando.CommandTimeout = 60;
                    MySqlDataAdapter adaptador = new MySqlDataAdapter(comando);
                    adaptador.Fill(dt);
                    comando.Dispose();
                    connection.Close();
                }
            }
            catch (Exception)
            {
            }
            return dt;
        }
        /// <summary>
        /// ExecuteScalar returns the first column of the first row. No row (null), a NULL value
        /// (DBNull) and any failure all become an empty string.
        /// </summary>
        private string LeerStringMy(string consulta, string connstr)
        {
            string lastr = string.Empty;
            try
            {
                using (MySqlConnection connection = new MySqlConnection(connstr))
                {
                    connection.Open();
                    MySqlCommand comando = new MySqlCommand(consulta, connection);
                    comando.CommandTimeout = 120;
                    object result = comando.ExecuteScalar();
                    lastr = result == null || result is DBNull ? string.Empty : result.ToString();
                    comando.Dispose();
                    connection.Close();
                }
            }
            catch (Exception)
            {
            }
            return lastr;
        }
        /// <summary>
        /// Same as LeerStringMy with a 30-second timeout; the cloud version probes use it.
        /// </summary>
        private string LeerStringMyNT(string consulta, string connstr)
        {
            string lastr = string.Empty;
            try
            {
                using (MySqlConnection connection = new MySqlConnection(connstr))
                {
                    connection.Open();
                    MySqlCommand comando = new MySqlCommand(consulta, connection);
                    comando.CommandTimeout = 30;
                    object result = comando.ExecuteScalar();
                    lastr = result == null || result is DBNull ? string.Empty : result.ToString();
                    comando.Dispose();
                    connection.Close();
                }
            }
            catch (Exception)
            {
            }
            return lastr;
        }
        /// <summary>
        /// No row, NULL and failure all return 0, so the result alone cannot tell a real zero from
        /// an error.
        /// </summary>
        private decimal LeerDecimalMy(string consulta, string connstr)
        {
            decimal ladecimal = 0;
            try
            {
                using (MySqlConnection connection = new MySqlConnection(connstr))
                {
                    connection.Open();
                    MySqlCommand comando = new MySqlCommand(consulta, connection);
                    comando.CommandTimeout = 120;
                    object result = comando.ExecuteScalar();
                    ladecimal = result == null || result is DBNull ? 0 : Convert.ToDecimal(result);
                    comando.Dispose();
                    connection.Close();
                }
            }
            catch (Exception)
            {
            }
            return ladecimal;
        }
        /// <summary>
        /// Convert.ToInt32 rounds a fractional result to the nearest integer, with halves going to
        /// even: 7.6 becomes 8 and 2.5 becomes 2. A value too large for int throws
        /// OverflowException, which is caught and gives 0.
        /// </summary>
        private int LeerIntMy(string consulta, string connstr)
        {
            int laint = 0;
            try
            {
                using (MySqlConnection connection = new MySqlConnection(connstr))
                {
                    connection.Open();
                    MySqlCommand comando = new MySqlCommand(consulta, connection);
                    comando.CommandTimeout = 120;
                    object result = comando.ExecuteScalar();
                    laint = result == null || result is DBNull ? 0 : Convert.ToInt32(result);
                    comando.Dispose();
                    connection.Close();
                }
            }
            catch (Exception)
            {
            }
            return laint;
        }
        /// <summary>
        /// Same as LeerIntMy but converting to a 64-bit integer.
        /// </summary>
        private long LeerLongMy(string consulta, string connstr)
        {
            long lalong = 0;
            try
            {
                using (MySqlConnection connection = new MySqlConnection(connstr))
                {
                    connection.Open();
                    MySqlCommand comando = new MySqlCommand(consulta, connection);
                    comando.CommandTimeout = 120;
                    object result = comando.ExecuteScalar();
                    lalong = result == null || result is DBNull ? 0 : Convert.ToInt64(result);
                    comando.Dispose();
                    connection.Close();
                }
            }
            catch (Exception)
            {
            }
            return lalong;
        }
        #endregion
        #region retail
        /// <summary>
        /// SQL Server counterpart of EjecutarComandoMy. Here the connection is built outside the
        /// try, so a connection string the driver cannot parse throws to the caller, while an empty
        /// string reaches Open inside the try and gives false. The caller's command is disposed
        /// after it runs.
        /// </summary>
        private bool EjecutarComando(SqlCommand cm, string connstr)
        {
            bool ejecucion = false;
            using (SqlConnection conexion = new SqlConnection(connstr))
            {
                try
                {
                    conexion.Open();
                    cm.CommandTimeout = 300;
                    cm.Connection = conexion;
                    cm.ExecuteNonQuery();
                    cm.Dispose();
                    conexion.Close();
                    ejecucion = true;
                }
                catch (Exception e)
                {
                    string ts = e.ToString();
                    string er = string.Empty;
                }
            }
            return ejecucion;
        }
        /// <summary>
        /// Same as EjecutarComando with a 30-second command timeout; EjecutarComandoJalmeniaLocalNT
        /// uses it.
        /// </summary>
        private bool EjecutarComandoNT(SqlCommand cm, string connstr)
        {
            bool ejecucion = false;
            using (SqlConnection conexion = new SqlConnection(connstr))
            {
                try
                {
                    conexion.Open();
                    cm.CommandTimeout = 30;
                    cm.Connection = conexion;
                    cm.ExecuteNonQuery();
                    cm.Dispose();
                    conexion.Close();
                    ejecucion = true;
                }
                catch (Exception e)
                {
                    string ts = e.ToString();
                    string er = string.Empty;
                }
            }
            return ejecucion;
        }
        /// <summary>
        /// Runs the text as a single batch. On SQL Server, CREATE PROCEDURE must start its batch,
        /// which is why LlamarSp sends the DROP and the CREATE in separate calls instead of one
        /// string.
        /// </summary>
        private bool GuardarSp(string instrucciones, string connstr)
        {
            bool ejecucion = false;
            using (SqlConnection conexion = new SqlConnection(connstr))
            {
                try
                {
                    conexion.Open();
                    SqlCommand comando = new SqlCommand(instrucciones);
                    comando.Connection = conexion;
                    comando.CommandTimeout = 300;
                    comando.ExecuteNonQuery();
                    comando.Dispose();
                    conexion.Close();
                    ejecucion = true;
                }
                catch (Exception e)
                {
                    string ts = e.ToString();
                    string er = string.Empty;
                }
            }
            return ejecucion;
        }
        private bool LlamarSp(string nombresp, string connstr)
        {
            bool ejecucion = false;
            using (SqlConnection conexion = new SqlConnection(connstr))
            {
                try
                {
                    conexion.Open();
                    SqlParameter paramret = new SqlParameter("@xxx", SqlDbType.Int);
                    paramret.Direction = ParameterDirection.Output;
                    SqlCommand comando = new SqlCommand(nombresp)
                    {
                        Connection = conexion,
                        CommandTimeout = 300,
                        CommandType = CommandType.StoredProcedure,
                        Parameters = { paramret }
                    };
                    comando.ExecuteNonQuery();
                    ejecucion = Convert.ToBoolean(comando.Parameters["@xxx"].Value);
                    comando.Dispose();
                    conexion.Close();
                }
                catch (Exception e)
                {
                    string ts = e.ToString();
                    string er = string.Empty;
                }
            }
            return ejecucion;
        }
        /// <summary>
        /// Fills a table with a 120-second timeout. As in the other SQL Server helpers, only an
        /// unparseable connection string escapes the catch.
        /// </summary>
        private DataTable LeerTabla(string consulta, string connstr)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conexion = new SqlConnection(connstr))
            {
                try
                {
                    conexion.Open();
                    SqlCommand comando = new SqlCommand(consulta, conexion);
                    comando.CommandTimeout = 120;
                    SqlDataAdapter adaptador = new SqlDataAdapter(comando);
                    adaptador.Fill(dt);
                    comando.Dispose();
                    conexion.Close();
                }
                catch (Exception)
                {
                }
            }
            return dt;
        }
        /// <summary>
        /// Same as LeerTabla with a 30-second command timeout.
        /// </summary>
        private DataTable LeerTablaNT(string consulta, string connstr)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conexion = new SqlConnection(connstr))
            {
                try
                {
                    conexion.Open();
                    SqlCommand comando = new SqlCommand(consulta, conexion);
                    comando.CommandTimeout = 30;
                    SqlDataAdapter adaptador = new SqlDataAdapter(comando);
                    adaptador.Fill(dt);
                    comando.Dispose();
                    conexion.Close();
                }
                catch (Exception)
                {
                }
            }
            return dt;
        }
        /// <summary>
        /// Returns the scalar result as text; no row, NULL or a failure give an empty string.
        /// </summary>
        private string LeerString(string consulta, string connstr)
        {
            string laint = string.Empty;
            using (SqlConnection conexion = new SqlConnection(connstr))
            {
                try
                {
                    conexion.Open();
                    SqlCommand comando = new SqlCommand(consulta, conexion);
                    comando.CommandTimeout = 120;
                    object result = comando.ExecuteScalar();
                    laint = result == null || result is DBNull ? string.Empty : result.ToString();
                    comando.Dispose();
                    conexion.Close();
                }
                catch (Exception)
                {
                }
            }
            return laint;
        }
        /// <summary>
        /// The 1-second command timeout here serves the version probes. It bounds only the query,
        /// while opening still waits as long as the connection string's Connect Timeout, 15 seconds
        /// by default.
        /// </summary>
        private string LeerStringNT(string consulta, string connstr)
        {
            string laint = string.Empty;
            using (SqlConnection conexion = new SqlConnection(connstr))
            {
                try
                {
                    conexion.Open();
                    SqlCommand comando = new SqlCommand(consulta, conexion);
                    comando.CommandTimeout = 1;
                    object result = comando.ExecuteScalar();
                    laint = result == null || result is DBNull ? string.Empty : result.ToString();
                    comando.Dispose();
                    conexion.Close();
                }
                catch (Exception)
                {
                }
            }
            return laint;
        }
        /// <summary>
        /// No row, NULL and failure all give 0.
        /// </summary>
        private decimal LeerDecimal(string consulta, string connstr)
        {
            decimal ladecimal = 0;
            using (SqlConnection conexion = new SqlConnection(connstr))
            {
                try
                {
                    conexion.Open();
                    SqlCommand comando = new SqlCommand(consulta, conexion);
                    comando.CommandTimeout = 120;
                    object result = comando.ExecuteScalar();
                    ladecimal = result == null || result is DBNull ? 0 : Convert.ToDecimal(result);
                    comando.Dispose();
                    conexion.Close();
                }
                catch (Exception)
                {
                }
            }
            return ladecimal;
        }
        /// <summary>
        /// Rounds fractional results as LeerIntMy does; overflow and any other failure give 0.
        /// </summary>
        private int LeerInt(string consulta, string connstr)
        {
            int laint = 0;
            using (SqlConnection conexion = new SqlConnection(connstr))
            {
                try
                {
                    conexion.Open();
                    SqlCommand comando = new SqlCommand(consulta, conexion);
                    comando.CommandTimeout = 120;
                    object result = comando.ExecuteScalar();
                    laint = result == null || result is DBNull ? 0 : Convert.ToInt32(result);
                    comando.Dispose();
                    conexion.Close();
                }
                catch (Exception)
                {
                }
            }
            return laint;
        }
        /// <summary>
        /// CommandTimeout is left unset, so the SqlCommand default of 30 seconds applies.
        /// </summary>
        private int LeerIntWithOutTimeout(string consulta, string connstr)
        {
            int laint = 0;
            using (SqlConnection conexion = new SqlConnection(connstr))
            {
                try
                {
                    conexion.Open();
                    SqlCommand comando = new SqlCommand(consulta, conexion);
                    object result = comando.ExecuteScalar();
                    laint = result == null || result is DBNull ? 0 : Convert.ToInt32(result);
                    comando.Dispose();
                    conexion.Close();
                }
                catch (Exception)
                {
                }
            }
            return laint;
        }
        /// <summary>
        /// 64-bit counterpart of LeerInt.
        /// </summary>
        private long LeerLong(string consulta, string connstr)
        {
            long lalong = 0;
            using (SqlConnection conexion = new SqlConnection(connstr))
            {
                try
                {
                    conexion.Open();
                    SqlCommand comando = new SqlCommand(consulta, conexion);
                    comando.CommandTimeout = 120;
                    object result = comando.ExecuteScalar();
                    lalong = result == null || result is DBNull ? 0 : Convert.ToInt64(result);
                    comando.Dispose();
                    conexion.Close();
                }
                catch (Exception)
                {
                }
            }
            return lalong;
        }
        #endregion

        #region origonube
        /// <summary>
        /// Every wrapper in these regions reads its string from claseTemporal at call time, so it
        /// follows the latest SetParametros call. The SQL Server and My variants share one key, so
        /// the caller must pick the variant whose driver fits the form that string was built in.
        /// </summary>
        public bool EjecutarComandoJalmeniaNube(SqlCommand comando)
        {
            string coninsof = GetConnectionString("origonubedb");
            return EjecutarComando(comando, coninsof);
        }
        public bool GuardarSpJalmeniaNube(string instrucciones)
        {
            string coninsof = GetConnectionString("origonubedb");
            return GuardarSp(instrucciones, coninsof);
        }
        public bool LlamarSpJalmeniaNube(string nombresp)
        {
            string coninsof = GetConnectionString("origonubedb");
            return LlamarSp(nombresp, coninsof);
        }
        public bool BorrarSpJalmeniaNube(string instrucciones)
        {
            // Borrar wrappers reuse GuardarSp because a DROP PROCEDURE statement is just another
            // non-query text.
            string coninsof = GetConnectionString("origonubedb");
            return GuardarSp(instrucciones, coninsof);
        }
        public DataTable LeerTablaJalmeniaNube(string consulta)
        {
            string coninsof = GetConnectionString("origonubedb");
            return LeerTabla(consulta, coninsof);
        }
        public int LeerIntJalmeniaNube(string consulta)
        {
            string coninsof = GetConnectionString("origonubedb");
            return LeerInt(consulta, coninsof);
        }
        public long LeerLongJalmeniaNube(string consulta)
        {
            string coninsof = GetConnectionString("origonubedb");
            return LeerLong(consulta, coninsof);
        }
        public string LeerStringJalmeniaNube(string consulta)
        {
            string coninsof = GetConnectionString("origonubedb");
            return LeerString(consulta, coninsof);
        }
        public string LeerStringJalmeniaNubeNT(string consulta)
        {
            string coninsof = GetConnectionString("origonubedb");
            return LeerStringNT(consulta, coninsof);
        }
        /// <summary>
        /// These My variants serve ConJalmeniaNube when NubeAmazon made it a MySQL string.
        /// </summary>
        public bool EjecutarComandoJalmeniaNubeMy(MySqlCommand comando)
        {
            string coninsof = GetConnectionString("origonubedb");
            return EjecutarComandoMy(comando, coninsof);
        }
        public bool GuardarSpJalmeniaNubeMy(string instrucciones)
        {
            string coninsof = GetConnectionString("origonubedb");
            return GuardarSpMy(instrucciones, coninsof);
        }
        public bool LlamarSpJalmeniaNubeMy(string nombresp)
        {
            string coninsof = GetConnectionString("origonubedb");
            return LlamarSpMy(nombresp, coninsof);
        }
        public bool BorrarSpJalmeniaNubeMy(string instrucciones)
        {
            string coninsof = GetConnectionString("origonubedb");
            return GuardarSpMy(instrucciones, coninsof);
        }
        public DataTable LeerTablaJalmeniaNubeMy(string consulta)
        {
            string coninsof = GetConnectionString("origonubedb");
            return LeerTablaMy(consulta, coninsof);
        }
        public int LeerIntJalmeniaNubeMy(string consulta)
        {
            string coninsof = GetConnectionString("origonubedb");
            return LeerIntMy(consulta, coninsof);
        }
        public long LeerLongJalmeniaNubeMy(string consulta)
        {
            string coninsof = GetConnectionString("origonubedb");
            return LeerLongMy(consulta, coninsof);
        }
        public string LeerStringJalmeniaNubeMy(string consulta)
        {
            string coninsof = GetConnectionString("origonubedb");
            return LeerStringMy(consulta, coninsof);
        }
        public string LeerStringJalmeniaNubeMyNT(string consulta)
        {
            string coninsof = GetConnectionString("origonubedb");
            return LeerStringMyNT(consulta, coninsof);
        }
        #endregion
        #region origolocal
        public bool EjecutarComandoJalmeniaLocal(SqlCommand comando)
        {
            string coninsof = GetConnectionString("origolocaldb");
            return EjecutarComando(comando, coninsof);
        }
        /// <summary>
        /// NT variant with the 30-second command timeout.
        /// </summary>
        public bool EjecutarComandoJalmeniaLocalNT(SqlCommand comando)
        {
            string coninsof = GetConnectionString("origolocaldb");
            return EjecutarComandoNT(comando, coninsof);
        }
        public bool GuardarSpJalmeniaLocal(string instrucciones)
        {
            string coninsof = GetConnectionString("origolocaldb");
            return GuardarSp(instrucciones, coninsof);
        }
        public bool LlamarSpJalmeniaLocal(string nombresp)
        {
            string coninsof = GetConnectionString("origolocaldb");
            return LlamarSp(nombresp, coninsof);
        }
        public bool BorrarSpJalmeniaLocal(string instrucciones)
        {
            string coninsof = GetConnectionString("origolocaldb");
            return GuardarSp(instrucciones, coninsof);
        }
        public DataTable LeerTablaJalmeniaLocal(string consulta)
        {
            string coninsof = GetConnectionString("origolocaldb");
            return LeerTabla(consulta, coninsof);
        }
        public string LeerStringJalmeniaLocal(string consulta)
        {
            string coninsof = GetConnectionString("origolocaldb");
            return LeerString(consulta, coninsof);
        }
        /// <summary>
        /// With importacion true, an empty result becomes "0", so import code can convert the value
        /// to a number without a separate empty check. With importacion false, this overload
        /// behaves like the one above.
        /// </summary>
        public string LeerStringJalmeniaLocal(string consulta, bool importacion)
        {
            string coninsof = GetConnectionString("origolocaldb");
            string laint = LeerString(consulta, coninsof);
            if (importacion & laint.Length == 0) { laint = "0"; }
            return laint;
        }
        public decimal LeerDecimalJalmeniaLocal(string consulta)
        {
            string coninsof = GetConnectionString("origolocaldb");
            return LeerDecimal(consulta, coninsof);
        }
        public int LeerIntJalmeniaLocal(string consulta)
        {
            string coninsof = GetConnectionString("origolocaldb");
            return LeerInt(consulta, coninsof);
        }
        public DataTable LeerTablaJalmeniaLocalNT(string consulta)
        {
            string coninsof = GetConnectionString("origolocaldb");
            return LeerTablaNT(consulta, coninsof);
        }
        #endregion
        #region retailnube
        /// <summary>
        /// The nubedb key resolves to ConNube, which SetParametrosNSLE builds, so these wrappers
        /// reach a database only after that method has run for a branch.
        /// </summary>
        public bool EjecutarComandoNube(SqlCommand comando)
        {
            string coninsof = GetConnectionString("nubedb");
            return EjecutarComando(comando, coninsof);
        }
        public bool GuardarSpNube(string instrucciones)
        {
            string coninsof = GetConnectionString("nubedb");
            return GuardarSp(instrucciones, coninsof);
        }
        public bool LlamarSpNube(string nombresp)
        {
            string coninsof = GetConnectionString("nubedb");
            return LlamarSp(nombresp, coninsof);
        }
        public bool BorrarSpNube(string instrucciones)
        {
            string coninsof = GetConnectionString("nubedb");
            return GuardarSp(instrucciones, coninsof);
        }
        public DataTable LeerTablaNube(string consulta)
        {
            string coninsof = GetConnectionString("nubedb");
            return LeerTabla(consulta, coninsof);
        }
        public string LeerStringNube(string consulta)
        {
            string coninsof = GetConnectionString("nubedb");
            return LeerString(consulta, coninsof);
        }
        public string LeerStringNubeNT(string consulta)
        {
            string coninsof = GetConnectionString("nubedb");
            return LeerStringNT(consulta, coninsof);
        }
        public decimal LeerDecimalNube(string consulta)
        {
            string coninsof = GetConnectionString("nubedb");
            return LeerDecimal(consulta, coninsof);
        }
        public int LeerIntNube(string consulta)
        {
            string coninsof = GetConnectionString("nubedb");
            return LeerInt(consulta, coninsof);
        }
        public long LeerLongNube(string consulta)
        {
            string coninsof = GetConnectionString("nubedb");
            return LeerLong(consulta, coninsof);
        }
        /// <summary>
        /// My variants for the same ConNube string when NubeAmazon made it a MySQL string;
        /// LeerDataTable reaches them through the cnubemy key.
        /// </summary>
        public bool EjecutarComandoNubeMy(MySqlCommand comando)
        {
            string coninsof = GetConnectionString("nubedb");
            return EjecutarComandoMy(comando, coninsof);
        }
        public bool GuardarSpNubeMy(string instrucciones)
        {
            string coninsof = GetConnectionString("nubedb");
            return GuardarSpMy(instrucciones, coninsof);
        }
        public bool LlamarSpNubeMy(string nombresp)
        {
            string coninsof = GetConnectionString("nubedb");
            return LlamarSpMy(nombresp, coninsof);
        }
        public bool BorrarSpNubeMy(string instrucciones)
        {
            string coninsof = GetConnectionString("nubedb");
            return GuardarSpMy(instrucciones, coninsof);
        }
        public DataTable LeerTablaNubeMy(string consulta)
        {
            string coninsof = GetConnectionString("nubedb");
            return LeerTablaMy(consulta, coninsof);
        }
        public string LeerStringNubeMy(string consulta)
        {
            string coninsof = GetConnectionString("nubedb");
            return LeerStringMy(consulta, coninsof);
        }
        public string LeerStringNubeMyNT(string consulta)
        {
            string coninsof = GetConnectionString("nubedb");
            return LeerStringMyNT(consulta, coninsof);
        }
        public decimal LeerDecimalNubeMy(string consulta)
        {
            string coninsof = GetConnectionString("nubedb");
            return LeerDecimalMy(consulta, coninsof);
        }
        public int LeerIntNubeMy(string consulta)
        {
            string coninsof = GetConnectionString("nubedb");
            return LeerIntMy(consulta, coninsof);
        }
        public long LeerLongNubeMy(string consulta)
        {
            string coninsof = GetConnectionString("nubedb");
            return LeerLongMy(consulta, coninsof);
        }
        #endregion
        #region retailnubecfdi
        /// <summary>
        /// ConNubeCfdi, built by SetParametrosNSLE, backs this region; EjecutarNonQuery reaches it
        /// through the cnubecfdi and cnubecfdimy keys.
        /// </summary>
        public bool EjecutarComandoNubeCfdi(SqlCommand comando)
        {
            string coninsof = GetConnectionString("nubecfdidb");
            return EjecutarComando(comando, coninsof);
        }
        public bool GuardarSpNubeCfdi(string instrucciones)
        {
            string coninsof = GetConnectionString("nubecfdidb");
            return GuardarSp(instrucciones, coninsof);
        }
        public bool LlamarSpNubeCfdi(string nombresp)
        {
            string coninsof = GetConnectionString("nubecfdidb");
            return LlamarSp(nombresp, coninsof);
        }
        public bool BorrarSpNubeCfdi(string instrucciones)
        {
            string coninsof = GetConnectionString("nubecfdidb");
            return GuardarSp(instrucciones, coninsof);
        }
        public DataTable LeerTablaNubeCfdi(string consulta)
        {
            string coninsof = GetConnectionString("nubecfdidb");
            return LeerTabla(consulta, coninsof);
        }
        public string LeerStringNubeCfdi(string consulta)
        {
            string coninsof = GetConnectionString("nubecfdidb");
            return LeerString(consulta, coninsof);
        }
        public string LeerStringNubeCfdiNT(string consulta)
        {
            string coninsof = GetConnectionString("nubecfdidb");
            return LeerStringNT(consulta, coninsof);
        }
        public bool EjecutarComandoNubeCfdiMy(MySqlCommand comando)
        {
            string coninsof = GetConnectionString("nubecfdidb");
            return EjecutarComandoMy(comando, coninsof);
        }
        public bool GuardarSpNubeCfdiMy(string instrucciones)
        {
            string coninsof = GetConnectionString("nubecfdidb");
            return GuardarSpMy(instrucciones, coninsof);
        }
        public bool LlamarSpNubeCfdiMy(string nombresp)
        {
            string coninsof = GetConnectionString("nubecfdidb");
            return LlamarSpMy(nombresp, coninsof);
        }
        public bool BorrarSpNubeCfdiMy(string instrucciones)
        {
            string coninsof = GetConnectionString("nubecfdidb");
            return GuardarSpMy(instrucciones, coninsof);
        }
        public DataTable LeerTablaNubeCfdiMy(string consulta)
        {
            string coninsof = GetConnectionString("nubecfdidb");
            return LeerTablaMy(consulta, coninsof);
        }
        public string LeerStringNubeCfdiMy(string consulta)
        {
            string coninsof = GetConnectionString("nubecfdidb");
            return LeerStringMy(consulta, coninsof);
        }
        public string LeerStringNubeCfdiMyNT(string consulta)
        {
            string coninsof = GetConnectionString("nubecfdidb");
            return LeerStringMyNT(consulta, coninsof);
        }
        #endregion
        #region git
        /// <summary>
        /// servodb resolves to ConServer, the branch server string with a 30-second connect
        /// timeout.
        /// </summary>
        public bool EjecutarComandoServer(SqlCommand comando)
        {
            string coninsof = GetConnectionString("servodb");
            return EjecutarComando(comando, coninsof);
        }
        public bool GuardarSpServer(string instrucciones)
        {
            string coninsof = GetConnectionString("servodb");
            return GuardarSp(instrucciones, coninsof);
        }
        public bool LlamarSpServer(string nombresp)
        {
            string coninsof = GetConnectionString("servodb");
            return LlamarSp(nombresp, coninsof);
        }
        public bool BorrarSpServer(string instrucciones)
        {
            string coninsof = GetConnectionString("servodb");
            return GuardarSp(instrucciones, coninsof);
        }
        public DataTable LeerTablaServer(string consulta)
        {
            string coninsof = GetConnectionString("servodb");
            return LeerTabla(consulta, coninsof);
        }
        public string LeerStringServer(string consulta)
        {
            string coninsof = GetConnectionString("servodb");
            return LeerString(consulta, coninsof);
        }
        public string LeerStringServerNT(string consulta)
        {
            string coninsof = GetConnectionString("servodb");
            return LeerStringNT(consulta, coninsof);
        }
        public decimal LeerDecimalServer(string consulta)
        {
            string coninsof = GetConnectionString("servodb");
            return LeerDecimal(consulta, coninsof);
        }
        public int LeerIntServer(string consulta)
        {
            string coninsof = GetConnectionString("servodb");
            return LeerInt(consulta, coninsof);
        }
        public long LeerLongServer(string consulta)
        {
            string coninsof = GetConnectionString("servodb");
            return LeerLong(consulta, coninsof);
        }
        #endregion
        #region logitud
        /// <summary>
        /// localdb resolves to ConLocal, where the clocal key of every dispatcher ends.
        /// </summary>
        public bool EjecutarComandoLocal(SqlCommand comando)
        {
            string coninsof = GetConnectionString("localdb");
            return EjecutarComando(comando, coninsof);
        }
        public bool GuardarSpLocal(string instrucciones)
        {
            string coninsof = GetConnectionString("localdb");
            return GuardarSp(instrucciones, coninsof);
        }
        public bool LlamarSpLocal(string nombresp)
        {
            string coninsof = GetConnectionString("localdb");
            return LlamarSp(nombresp, coninsof);
        }
        public bool BorrarSpLocal(string instrucciones)
        {
            string coninsof = GetConnectionString("localdb");
            return GuardarSp(instrucciones, coninsof);
        }
        public DataTable LeerTablaLocal(string consulta)
        {
            string coninsof = GetConnectionString("localdb");
            return LeerTabla(consulta, coninsof);
        }
        /// <summary>
        /// Same read as LeerTablaLocal(string), for a query whose values travel as parameters.
        /// </summary>
        public DataTable LeerTablaLocal(SqlCommand comando)
        {
            // The caller's command keeps its parameters and receives this method's connection. It
            // is not disposed here, so the caller keeps ownership of it.
            return LeerTabla(comando, GetConnectionString("localdb"));
        }
        /// <summary>
        /// Same read as LeerTablaNube(string), for a query whose values travel as parameters.
        /// </summary>
        public DataTable LeerTablaNube(SqlCommand comando)
        {
            return LeerTabla(comando, GetConnectionString("nubedb"));
        }
        /// <summary>
        /// Same read as LeerTablaNubeMy(string), for a query whose values travel as parameters.
        /// </summary>
        public DataTable LeerTablaNubeMy(MySqlCommand comando)
        {
            // Unlike the SQL Server helpers, the connection is built inside the try, so every
            // failure, including an unparseable connection string, returns the empty table.
            DataTable dt = new DataTable();
            try
            {
                using (MySqlConnection connection = new MySqlConnection(GetConnectionString("nubedb")))
                {
                    connection.Open();
                    comando.Connection = connection;
                    comando.CommandTimeout = 120;
                    new MySqlDataAdapter(comando).Fill(dt);
                }
            }
            catch (Exception) { }
            return dt;
        }
        /// <summary>
        /// Shared by both SqlCommand overloads: it sets the connection and a 120-second timeout on
        /// the caller's command and fills the table from it.
        /// </summary>
        private DataTable LeerTabla(SqlCommand comando, string coninsof)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conexion = new SqlConnection(coninsof))
            {
                try
                {
                    conexion.Open();
                    comando.Connection = conexion;
                    comando.CommandTimeout = 120;
                    SqlDataAdapter adaptador = new SqlDataAdapter(comando);
                    adaptador.Fill(dt);
                    conexion.Close();
                }
                catch (Exception)
                {
                }
            }
            return dt;
        }
        public string LeerStringLocal(string consulta, bool importacion)
        {
            // importacion true turns an empty result into "0", as in LeerStringJalmeniaLocal.
            string coninsof = GetConnectionString("localdb");
            string laint = LeerString(consulta, coninsof);
            return importacion & laint.Length == 0 ? "0" : laint;
        }
        public string LeerStringLocalNT(string consulta, bool importacion)
        {
            // Same as above with the 1-second probe timeout; LeerVersionDbLocal calls it with
            // importacion false.
            string coninsof = GetConnectionString("localdb");
            string laint = LeerStringNT(consulta, coninsof);
            return importacion & laint.Length == 0 ? "0" : laint;
        }
        public decimal LeerDecimalLocal(string consulta)
        {
            string coninsof = GetConnectionString("localdb");
            return LeerDecimal(consulta, coninsof);
        }
        public int LeerIntLocal(string consulta)
        {
            string coninsof = GetConnectionString("localdb");
            return LeerInt(consulta, coninsof);
        }
        public int LeerIntLocalWithOutTimeout(string consulta)
        {
            // Local read that leaves the command timeout at the driver default.
            string coninsof = GetConnectionString("localdb");
            return LeerIntWithOutTimeout(consulta, coninsof);
        }
        public long LeerLongLocal(string consulta)
        {
            string coninsof = GetConnectionString("localdb");
            return LeerLong(consulta, coninsof);
        }
        #endregion
        #region logitudcfdi
        public bool EjecutarComandoLocalCfdi(SqlCommand comando)
        {
            // localcfdidb resolves to ConLocalCfdi.
            string coninsof = GetConnectionString("localcfdidb");
            return EjecutarComando(comando, coninsof);
        }
        public bool GuardarSpLocalCfdi(string instrucciones)
        {
            string coninsof = GetConnectionString("localcfdidb");
            return GuardarSp(instrucciones, coninsof);
        }
        public bool LlamarSpLocalCfdi(string nombresp)
        {
            string coninsof = GetConnectionString("localcfdidb");
            return LlamarSp(nombresp, coninsof);
        }
        public bool BorrarSpLocalCfdi(string instrucciones)
        {
            string coninsof = GetConnectionString("localcfdidb");
            return GuardarSp(instrucciones, coninsof);
        }
        public DataTable LeerTablaLocalCfdi(string consulta)
        {
            string coninsof = GetConnectionString("localcfdidb");
            return LeerTabla(consulta, coninsof);
        }
        public string LeerStringLocalCfdi(string consulta)
        {
            string coninsof = GetConnectionString("localcfdidb");
            return LeerString(consulta, coninsof);
        }
        #endregion
        #region latinaorigolocal
        /// <summary>
        /// Points at the same origolocaldb connection as EjecutarComandoJalmeniaLocal.
        /// </summary>
        public bool EjecutarComandoLocalJalmenia(SqlCommand comando)
        {
            string coninsof = GetConnectionString("origolocaldb");
            return EjecutarComando(comando, coninsof);
        }
        #endregion
        #region latinocliente
        public bool EjecutarComandoSpeculum(SqlCommand comando)
        {
            // speculumdb resolves to ConSpeculum; LeerBloqueBrilavo and LeerVersionDbSpeculum read
            // through it.
            string coninsof = GetConnectionString("speculumdb");
            return EjecutarComando(comando, coninsof);
        }
        public bool GuardarSpSpeculum(string instrucciones)
        {
            string coninsof = GetConnectionString("speculumdb");
            return GuardarSp(instrucciones, coninsof);
        }
        public bool LlamarSpSpeculum(string nombresp)
        {
            string coninsof = GetConnectionString("speculumdb");
            return LlamarSp(nombresp, coninsof);
        }
        public bool BorrarSpSpeculum(string instrucciones)
        {
            string coninsof = GetConnectionString("speculumdb");
            return GuardarSp(instrucciones, coninsof);
        }
        public DataTable LeerTablaSpeculum(string consulta)
        {
            string coninsof = GetConnectionString("speculumdb");
            return LeerTabla(consulta, coninsof);
        }
        public string LeerStringSpeculum(string consulta)
        {
            string coninsof = GetConnectionString("speculumdb");
            return LeerString(consulta, coninsof);
        }
        public decimal LeerDecimalSpeculum(string consulta)
        {
            string coninsof = GetConnectionString("speculumdb");
            return LeerDecimal(consulta, coninsof);
        }
        public int LeerIntSpeculum(string consulta)
        {
            string coninsof = GetConnectionString("speculumdb");
            return LeerInt(consulta, coninsof);
        }
        public long LeerLongSpeculum(string consulta)
        {
            string coninsof = GetConnectionString("speculumdb");
            return LeerLong(consulta, coninsof);
        }
        #endregion
        #region logitudfiscal
        public bool EjecutarComandoFgv(SqlCommand comando)
        {
            // facturagdb resolves to FacturaGlobalVersatilCon, which SetParametrosFacturaGlobal
            // builds as either a SQL Server or a MySQL string depending on the motor. The plain
            // wrappers fit the Nube and Local motors, and the NubeMy wrappers fit NubeMy and
            // NubeMyLocal.
            string coninsof = GetConnectionString("facturagdb");
            return EjecutarComando(comando, coninsof);
        }
        private bool GuardarSpFgv(string instrucciones)
        {
            // The private Guardar, Llamar and Borrar Fgv wrappers are reached only through
            // LlamarSpFgv, which matches them to the stored motor.
            string coninsof = GetConnectionString("facturagdb");
            return GuardarSp(instrucciones, coninsof);
        }
        private bool LlamarSpFgv(string nombresp)
        {
            string coninsof = GetConnectionString("facturagdb");
            return LlamarSp(nombresp, coninsof);
        }
        private bool BorrarSpFgv(string instrucciones)
        {
            string coninsof = GetConnectionString("facturagdb");
            return GuardarSp(instrucciones, coninsof);
        }
        public DataTable LeerTablaFgv(string consulta)
        {
            string coninsof = GetConnectionString("facturagdb");
            return LeerTabla(consulta, coninsof);
        }
        public string LeerStringFactGlobal(string consulta)
        {
            string coninsof = GetConnectionString("facturagdb");
            return LeerString(consulta, coninsof);
        }
        public decimal LeerDecimalFactGlobal(string consulta)
        {
            string coninsof = GetConnectionString("facturagdb");
            return LeerDecimal(consulta, coninsof);
        }
        public int LeerIntFactGlobal(string consulta)
        {
            string coninsof = GetConnectionString("facturagdb");
            return LeerInt(consulta, coninsof);
        }
        public long LeerLongFactGlobal(string consulta)
        {
            string coninsof = GetConnectionString("facturagdb");
            return LeerLong(consulta, coninsof);
        }
        public bool EjecutarComandoFgvNubeMy(MySqlCommand comando)
        {
            string coninsof = GetConnectionString("facturagdb");
            return EjecutarComandoMy(comando, coninsof);
        }
        private bool GuardarSpFgvNubeMy(string instrucciones)
        {
            string coninsof = GetConnectionString("facturagdb");
            return GuardarSpMy(instrucciones, coninsof);
        }
        private bool LlamarSpFgvNubeMy(string nombresp)
        {
            string coninsof = GetConnectionString("facturagdb");
            return LlamarSpMy(nombresp, coninsof);
        }
        private bool BorrarSpFgvNubeMy(string nombresp)
        {
            string coninsof = GetConnectionString("facturagdb");
            return GuardarSpMy(nombresp, coninsof);
        }
        public DataTable LeerTablaFgvNubeMy(string consulta)
        {
            string coninsof = GetConnectionString("facturagdb");
            return LeerTablaMy(consulta, coninsof);
        }
        public string LeerStringFactGlobalNubeMy(string consulta)
        {
            string coninsof = GetConnectionString("facturagdb");
            return LeerStringMy(consulta, coninsof);
        }
        public decimal LeerDecimalFactGlobalNubeMy(string consulta)
        {
            string coninsof = GetConnectionString("facturagdb");
            return LeerDecimalMy(consulta, coninsof);
        }
        public int LeerIntFactGlobalNubeMy(string consulta)
        {
            string coninsof = GetConnectionString("facturagdb");
            return LeerIntMy(consulta, coninsof);
        }
        public long LeerLongFactGlobalNubeMy(string consulta)
        {
            string coninsof = GetConnectionString("facturagdb");
            return LeerLongMy(consulta, coninsof);
        }

        public DataTable LeerDataTableFgv(string consulta)
        {
            DataTable dt = new DataTable();
            // The driver is chosen from FacturaGlobalVersatilMotor, not from NubeAmazon, because
            // the factura global connection has its own flags.
            switch (claseTemporal.FacturaGlobalVersatilMotor)
            {
                case Fgv.Nube:
                case Fgv.Local:
                    dt = LeerTablaFgv(consulta);
                    break;
                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    dt = LeerTablaFgvNubeMy(consulta);
                    break;
            }
            return dt;
        }
        public int LeerIntFgv(string consulta)
        {
            int x = 0;
            // Only the SQL Server motors are read; for NubeMy and NubeMyLocal the method returns 0
            // without running the query.
            switch (claseTemporal.FacturaGlobalVersatilMotor)
            {
                case Fgv.Nube:
                case Fgv.Local:
                    x = LeerIntFactGlobal(consulta);
                    break;
            }
            return x;
        }

        /// <summary>
        /// Applies the drop, create and call sequence of the public LlamarSp to the factura global
        /// database, with the frame chosen by its motor. A motor outside the four handled values
        /// returns false.
        /// </summary>
        public bool LlamarSpFgv(string nombresp, string instrucciones)
        {
            bool ok = false;

            StringBuilder sbsp = new StringBuilder();
            switch (claseTemporal.FacturaGlobalVersatilMotor)
            {
                case Fgv.Nube:
                case Fgv.Local:
                    ok = BorrarSpFgv("DROP PROCEDURE IF EXISTS " + nombresp + "; ");
                    if (!ok)
                    {
                        return false;
                    }
                    sbsp.Append(IniciarTransactionSql(nombresp));
                    sbsp.AppendLine(instrucciones);
                    sbsp.Append(FinalizarTransactionSql());
                    ok = GuardarSpFgv(sbsp.ToString());
                    if (!ok)
                    {
                        return false;
                    }
                    ok = LlamarSpFgv(nombresp);
                    if (!ok)
                    {
                        return false;
                    }
                    break;
                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    ok = BorrarSpFgvNubeMy("DROP PROCEDURE IF EXISTS " + nombresp + "; ");
                    if (!ok)
                    {
                        return false;
                    }
                    sbsp.Append(IniciarTransactionMy(nombresp));
                    sbsp.AppendLine(instrucciones);
                    sbsp.Append(FinalizarTransactionMy());
                    ok = GuardarSpFgvNubeMy(sbsp.ToString());
                    if (!ok)
                    {
                        return false;
                    }
                    ok = LlamarSpFgvNubeMy(nombresp);
                    if (!ok)
                    {
                        return false;
                    }
                    break;
            }
            return ok;
        }
        #endregion
        #region masterbase
        public int LeerIntConexionFija(string consulta, string connectionstring)
        {
            // Takes a full connection string instead of a key, bypassing claseTemporal, and reads
            // with the driver's default command timeout.
            return LeerIntWithOutTimeout(consulta, connectionstring);
        }
        public bool EjecutarComandoMaster(SqlCommand comando)
        {
            string coninsof = GetConnectionString("masterdb");
            return EjecutarComando(comando, coninsof);
        }
        public string LeerStringMaster(string consulta)
        {
            string coninsof = GetConnectionString("masterdb");
            return LeerString(consulta, coninsof);
        }
        #endregion

        #region Versatil Amazon
        public bool EjecutarComandoVersatilMy(MySqlCommand comando)
        {
            // versatilamazondb resolves to claseTemporal.ConVersatil, which is always opened with
            // the MySQL driver.
            string conex = GetConnectionString("versatilamazondb");
            return EjecutarComandoMy(comando, conex);
        }
        public DataTable LeerTablaVersatilMySTO(string consulta)
        {
            string conex = GetConnectionString("versatilamazondb");
            return LeerTablaMySinTimeOut(consulta, conex);
        }
        #endregion

        #region nubes
        /// <summary>
        /// The N helpers route the nube target of LlamarSp to ConNube, and the NO helpers below
        /// route nubeorigo to ConJalmeniaNube. Both choose the MySQL or SQL Server wrapper from
        /// NubeAmazon, matching the frame that IniciarTransactionN picked.
        /// </summary>
        private bool GuardarSpN(string instrucciones)
        {
            bool ok = false;
            if (claseTemporal.NubeAmazon)
            {
                ok = GuardarSpNubeMy(instrucciones);
            }
            else
            {
                ok = GuardarSpNube(instrucciones);
            }
            return ok;
        }
        private bool LlamarSpN(string nombresp)
        {
            bool ok = false;
            if (claseTemporal.NubeAmazon)
            {
                ok = LlamarSpNubeMy(nombresp);
            }
            else
            {
                ok = LlamarSpNube(nombresp);
            }
            return ok;
        }
        private bool BorrarSpN(string instrucciones)
        {
            bool ok = false;
            if (claseTemporal.NubeAmazon)
            {
                ok = BorrarSpNubeMy(instrucciones);
            }
            else
            {
                ok = BorrarSpNube(instrucciones);
            }
            return ok;
        }

        private bool GuardarSpNO(string instrucciones)
        {
            bool ok = false;
            if (claseTemporal.NubeAmazon)
            {
                ok = GuardarSpJalmeniaNubeMy(instrucciones);
            }
            else
            {
                ok = GuardarSpJalmeniaNube(instrucciones);
            }
            return ok;
        }
        private bool LlamarSpNO(string nombresp)
        {
            bool ok = false;
            if (claseTemporal.NubeAmazon)
            {
                ok = LlamarSpJalmeniaNubeMy(nombresp);
            }
            else
            {
                ok = LlamarSpJalmeniaNube(nombresp);
            }
            return ok;
        }
        private bool BorrarSpNO(string instrucciones)
        {
            bool ok = false;
            if (claseTemporal.NubeAmazon)
            {
                ok = BorrarSpJalmeniaNubeMy(instrucciones);
            }
            else
            {
                ok = BorrarSpJalmeniaNube(instrucciones);
            }
            return ok;
        }
        #endregion

        #region master
        /// <summary>
        /// Parametros is a GetConnectionString key, not a connection string, and Database only
        /// labels the alert. With "localdb" and "LOCAL", a failure shows "LOCAL DATABASE". The
        /// driver follows NubeAmazon.
        /// </summary>
        public bool ValidConnectionMaster(string Parametros, string Database, bool MostrarAlerta)
        {
            bool ok = false;
            if (claseTemporal.NubeAmazon)
            {
                ok = ValidConnectionMy(Parametros, Database, MostrarAlerta);
            }
            else
            {
                ok = ValidConnectionSql(Parametros, Database, MostrarAlerta);
            }
            return ok;
        }
        public bool ValidConnectionSql(string Parametros, string Database, bool MostrarAlerta)
        {
            bool Conexion = false;
            try
            {
                // Success means only that Open worked; no query runs, so a reachable database
                // passes even if its tables are missing.
                using (SqlConnection connection = new SqlConnection(GetConnectionString(Parametros)))
                {
                    connection.Open();
                    Conexion = true;
                    connection.Close();
                    connection.Dispose();
                }
            }
            catch (Exception)
            {
                Conexion = false;
            }
            if (!Conexion & MostrarAlerta)
            {
                ClassAlert.Alerta("alert", Database + " DATABASE", "NO HAY CONEXION");
            }
            return Conexion;
        }
        /// <summary>
        /// Takes a ready connection string in Parametros instead of a key, so it also works with
        /// strings that are not stored in claseTemporal.
        /// </summary>
        public bool ValidConnectionFreeSql(string Parametros, string Database, bool MostrarAlerta)
        {
            bool Conexion = false;
            try
            {
                using (SqlConnection connection = new SqlConnection(Parametros))
                {
                    connection.Open();
                    Conexion = true;
                    connection.Close();
                    connection.Dispose();
                }
            }
            catch (Exception)
            {
                Conexion = false;
            }
            if (!Conexion & MostrarAlerta)
            {
                ClassAlert.Alerta("alert", Database + " DATABASE", "NO HAY CONEXION");
            }
            return Conexion;
        }
        /// <summary>
        /// MySQL counterpart of ValidConnectionSql, over a GetConnectionString key.
        /// </summary>
        public bool ValidConnectionMy(string Parametros, string Database, bool MostrarAlerta)
        {
            bool Conexion = false;
            try
            {
                using (MySqlConnection connection = new MySqlConnection(GetConnectionString(Parametros)))
                {
                    connection.Open();
                    Conexion = true;
                    connection.Close();
                    connection.Dispose();
                }
            }
            catch (Exception)
            {
                Conexion = false;
            }
            if (!Conexion & MostrarAlerta)
            {
                ClassAlert.Alerta("alert", Database + " DATABASE", "NO HAY CONEXION");
            }
            return Conexion;
        }
        /// <summary>
        /// MySQL counterpart of ValidConnectionFreeSql, over a ready connection string.
        /// </summary>
        public bool ValidConnectionFreeMy(string Parametros, string Database, bool MostrarAlerta)
        {
            bool Conexion = false;
            try
            {
                using (MySqlConnection connection = new MySqlConnection(Parametros))
                {
                    connection.Open();
                    Conexion = true;
                    connection.Close();
                    connection.Dispose();
                }
            }
            catch (Exception)
            {
                Conexion = false;
            }
            if (!Conexion & MostrarAlerta)
            {
                ClassAlert.Alerta("alert", Database + " DATABASE", "NO HAY CONEXION");
            }
            return Conexion;
        }
        #endregion

        #region llaves
        public string GetConnectionString(string key)
        {
            // An unknown key returns an empty string. The helpers then fail at Open and return
            // their default values, so a wrong key looks like a lost connection.
            string lastr = string.Empty;
            switch (key)
            {
                case "origolocaldb":
                    lastr = claseTemporal.ConJalmeniaLocal;
                    break;
                case "origonubedb":
                    lastr = claseTemporal.ConJalmeniaNube;
                    break;
                case "nubedb":
                    lastr = claseTemporal.ConNube;
                    break;
                case "nubecfdidb":
                    lastr = claseTemporal.ConNubeCfdi;
                    break;
                case "servodb":
                    lastr = claseTemporal.ConServer;
                    break;
                case "localdb":
                    lastr = claseTemporal.ConLocal;
                    break;
                case "localcfdidb":
                    lastr = claseTemporal.ConLocalCfdi;
                    break;
                case "speculumdb":
                    lastr = claseTemporal.ConSpeculum;
                    break;
                case "radixlocaldb":
                    lastr = claseTemporal.ConRadixLocal;
                    break;
                case "facturagdb":
                    lastr = claseTemporal.FacturaGlobalVersatilCon;
                    break;
                case "masterdb":
                    lastr = claseTemporal.ConMaster;
                    break;
                case "versatilamazondb":
                    lastr = claseTemporal.ConVersatil;
                    break;
            }
            return lastr;
        }
        #endregion

        #region udo
        /// <summary>
        /// Reads the version of all eight databases, cloud ones through the NubeAmazon driver
        /// switch, and returns true only when every one contains versionversatil. The test runs the
        /// other way from NubeActualizadaAll: here the database version must contain the given
        /// text, so versionversatil "4.1" passes a database at "4.1.0". An unreachable database
        /// reads as empty and fails unless versionversatil is itself empty.
        /// </summary>
        public bool MismaVersion(string versionversatil)
        {
            string vnube = LeerVersionDbNube();
            string vnubecfdi = LeerVersionDbNubeCfdi();
            string vnubeorigo = LeerVersionDbNubeJalmenia();
            string vserver = LeerVersionDbServidor();
            string vlocal = LeerVersionDbLocal();
            string vlocalcfdi = LeerVersionDbLocalCfdi();
            string vlocalorigo = LeerVersionDbLocalJalmenia();
            string vspeculum = LeerVersionDbSpeculum();
            return vnube.Contains(versionversatil) && vnubecfdi.Contains(versionversatil) && vnubeorigo.Contains(versionversatil)
                && vserver.Contains(versionversatil) && vlocal.Contains(versionversatil) && vlocalcfdi.Contains(versionversatil)
                && vlocalorigo.Contains(versionversatil) && vspeculum.Contains(versionversatil);
        }
        #endregion
    }
}
