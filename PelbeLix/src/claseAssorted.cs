/*
 * Shared database plumbing. SetParametrosJalmeniaLocalRadix reads "DataBase Management.xml" from
 * the startup folder and sets static claseTemporal fields: two connection strings, NubeAmazon,
 * ServerAmazon, NubeAmazonTest and TipoConexion. SetParametrosJalmeniaNube and SetParametrosNSLE
 * then build more connection strings whose form depends on those flags, so the XML reader must run
 * first. LlamarSp wraps caller SQL in a stored procedure with transaction handling, then drops,
 * creates and calls it through claseConexion. The rest are version reads, byte and image helpers,
 * and wait loops.
 */
using System;
using System.Xml;
using System.IO;
using System.Drawing;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace PelbeLix
{
    class claseAssorted
    {

        /// <summary>
        /// Procedure, version and table calls in this class go through this one instance.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        public claseAssorted()
        {
        }

        /// <summary>
        /// Returns false and assigns nothing when the XML file is missing. The six localorigo_*
        /// nodes are required: a missing one leaves oNode null, and reading InnerText then throws
        /// out of the method. The three flag nodes later on are optional.
        /// </summary>
        public bool SetParametrosJalmeniaLocalRadix()
        {
            String sWork = Application.StartupPath;
            String sFilepathDBM = sWork + "\\" + "DataBase Management" + ".xml";


            bool fExiste = File.Exists(sFilepathDBM);

            if (fExiste)
            {
                XmlDocument oXmlDoc = new XmlDocument();
                oXmlDoc.Load(sFilepathDBM);

                XmlNode oNode = oXmlDoc.SelectSingleNode("/Root/localorigo_server");
                String sServer = oNode.InnerText;

                oNode = oXmlDoc.SelectSingleNode("/Root/localorigo_port");
                String sPort = oNode.InnerText;

                oNode = oXmlDoc.SelectSingleNode("/Root/localorigo_uid");
                String sUser = oNode.InnerText;

                oNode = oXmlDoc.SelectSingleNode("/Root/localorigo_pwd");
                String sPassword = oNode.InnerText;

                oNode = oXmlDoc.SelectSingleNode("/Root/localorigo_database");
                String sDB = oNode.InnerText;

                oNode = oXmlDoc.SelectSingleNode("/Root/localorigo_nombremotor");
                String sServername = oNode.InnerText;

                // Server, port and engine name form one Data Source. Example: server srv, port
                // 1433 and engine INST give Data Source=srv,1433\INST.
                claseTemporal.ConJalmeniaLocal = string.Format(@"Data Source={0},{1}\{2};User Id={3};password={4};Initial Catalog={5};",
              sServer, sPort, sServername, sUser, sPassword, sDB);

                // Same as ConJalmeniaLocal but with no Initial Catalog, so it connects to the
                // server's default database.
                claseTemporal.ConRadixLocal = string.Format(@"Data Source={0},{1}\{2};User Id={3};password={4};",
              sServer, sPort, sServername, sUser, sPassword);

                // "cnube" and "cnubemy" are keys that LeerData switches on, so TipoConexion can be
                // passed to it directly.
                claseTemporal.TipoConexion = "cnube";

                // Each flag is reset before its try block. A missing node, empty text or
                // non-integer value therefore leaves the default, not a value from an earlier
                // call.
                claseTemporal.NubeAmazon = false;
                try
                {
                    oNode = oXmlDoc.SelectSingleNode("/Root/nube_amazon");
                    string NubeAmazon = oNode.InnerText.Trim();
                    int nNubeAmazon = Convert.ToInt32(NubeAmazon);
                    // Convert.ToBoolean treats any nonzero integer as true: "0" gives false, while
                    // "1" and "2" both give true.
                    claseTemporal.NubeAmazon = Convert.ToBoolean(nNubeAmazon);
                    if (claseTemporal.NubeAmazon)
                    {
                        claseTemporal.TipoConexion = "cnubemy";
                    }
                }
                catch (Exception ex) { }

                claseTemporal.ServerAmazon = 0;
                try
                {
                    oNode = oXmlDoc.SelectSingleNode("/Root/server_amazon");
                    string ServerAmazon = oNode.InnerText.Trim();
                    // Any integer is stored as read. Only 0 and 1 pick a fixed cloud connection
                    // string later.
                    claseTemporal.ServerAmazon = Convert.ToInt32(ServerAmazon);
                }
                catch (Exception ex) { }

                claseTemporal.NubeAmazonTest = false;
                try
                {
                    oNode = oXmlDoc.SelectSingleNode("/Root/nube_test");
                    string NubeAmazonTest = oNode.InnerText.Trim();
                    int nNubeAmazonTest = Convert.ToInt32(NubeAmazonTest);
                    claseTemporal.NubeAmazonTest = Convert.ToBoolean(nNubeAmazonTest);
                }
                catch (Exception ex) { }

            }

            // Reports only whether the file exists. A failed load or a missing required node
            // throws instead.
            return fExiste;
        }

        /// <summary>
        /// Builds ConJalmeniaNube from the nubeorigo_* nodes. It depends on NubeAmazon, ServerAmazon
        /// and NubeAmazonTest, so SetParametrosJalmeniaLocalRadix must run first.
        /// </summary>
        public bool SetParametrosJalmeniaNube()
        {
            String sWork = Application.StartupPath;
            String sFilepathDBM = sWork + "\\" + "DataBase Management" + ".xml";


            bool fExiste = File.Exists(sFilepathDBM);

            if (fExiste)
            {
                XmlDocument oXmlDoc = new XmlDocument();
                oXmlDoc.Load(sFilepathDBM);

                // All six nubeorigo_* nodes are required, as in the local reader. nombremotor is
                // used only in the SQL Server form below.
                XmlNode oNode = oXmlDoc.SelectSingleNode("/Root/nubeorigo_server");
                String sServer = oNode.InnerText;

                oNode = oXmlDoc.SelectSingleNode("/Root/nubeorigo_port");
                String sPort = oNode.InnerText;

                oNode = oXmlDoc.SelectSingleNode("/Root/nubeorigo_uid");
                String sUser = oNode.InnerText;

                oNode = oXmlDoc.SelectSingleNode("/Root/nubeorigo_pwd");
                String sPassword = oNode.InnerText;

                oNode = oXmlDoc.SelectSingleNode("/Root/nubeorigo_database");
                String sDB = oNode.InnerText;

                oNode = oXmlDoc.SelectSingleNode("/Root/nubeorigo_nombremotor");
                String sServername = oNode.InnerText;

                if (claseTemporal.NubeAmazon)
                {
                    // For a ServerAmazon value other than 0 or 1, ConJalmeniaNube is not assigned
                    // here and keeps any earlier value.
                    switch (claseTemporal.ServerAmazon)
                    {
                        case 0:
                            claseTemporal.ConJalmeniaNube = string.Format("server=db1.example; port=3306; uid=dbuser1; password=<PASSWORD_1>;database={0};Connect Timeout=90;Allow User Variables=True;",
                        sDB);
                            break;

                        case 1:
                            claseTemporal.ConJalmeniaNube = string.Format("server=db2.example; port=3306; uid=dbuser2; password=<PASSWORD_2>;database={0};Connect Timeout=90;Allow User Variables=True;",
                        sDB);
                            break;
                    }

                    // Test mode replaces whatever the switch assigned with a string built wholly
                    // from the XML nodes, so ServerAmazon has no effect when nube_test is nonzero.
                    if (claseTemporal.NubeAmazonTest)
                    {
                        claseTemporal.ConJalmeniaNube = string.Format(@"server={0}; port={1}; uid={2}; password={3}; database={4}; Connect Timeout=90; Allow User Variables=True;",
                        sServer, sPort, sUser, sPassword, sDB);
                    }
                }
                else
                {
                    // Without NubeAmazon the string has the same SQL Server shape as
                    // ConJalmeniaLocal, filled with the nubeorigo values.
                    claseTemporal.ConJalmeniaNube = string.Format(@"Data Source={0},{1}\{2};User Id={3};password={4};Initial Catalog={5};",
                    sServer, sPort, sServername, sUser, sPassword, sDB);
                }

            }

            return fExiste;
        }

        /// <summary>
        /// Fills six claseTemporal connection strings from the branch record that
        /// claseSucursalesJalmeniaLocal loads for idsucursal. ConNube and ConNubeCfdi follow the
        /// cloud flags, while ConServer, ConLocal, ConLocalCfdi and ConSpeculum always use the SQL
        /// Server form. The return value is always true.
        /// </summary>
        public bool SetParametrosNSLE(int idsucursal)
        {

            claseSucursalesJalmeniaLocal ClassSucLoc = new claseSucursalesJalmeniaLocal(idsucursal);

            bool fExiste = true;

            // These six locals are reused by every block. Each block reassigns all six before
            // formatting; a new block must do the same, or it formats the previous block's values.
            string sServer = string.Empty;
            string sPort = string.Empty;
            string sUser = string.Empty;
            string sPassword = string.Empty;
            string sDB = string.Empty;
            string sServername = string.Empty;

            sServer = ClassSucLoc.NubeServer;
            sPort = ClassSucLoc.NubePort;
            sUser = ClassSucLoc.NubeUser;
            sPassword = ClassSucLoc.NubePass;
            sDB = ClassSucLoc.NubeDb;
            sServername = ClassSucLoc.NubeMotor;

            // Cloud strings follow the same rules as SetParametrosJalmeniaNube: the server is chosen
            // by ServerAmazon, test mode overrides it, and SQL Server is used otherwise.
            if (claseTemporal.NubeAmazon)
            {
                switch (claseTemporal.ServerAmazon)
                {
                    case 0:
                        // In the fixed-server cases only the branch's database name comes from the
                        // record. Its other values matter only in test mode or in the SQL Server
                        // form.
                        claseTemporal.ConNube = string.Format("server=db1.example; port=3306; uid=dbuser1; password=<PASSWORD_1>;database={0};Connect Timeout=90;Allow User Variables=True;",
                    sDB);
                        break;

                    case 1:
                        claseTemporal.ConNube = string.Format("server=db2.example; port=3306; uid=dbuser2; password=<PASSWORD_2>;database={0};Connect Timeout=90;Allow User Variables=True;",
                    sDB);
                        break;
                }
                if (claseTemporal.NubeAmazonTest)
                {
                    claseTemporal.ConNube = string.Format(@"server={0}; port={1}; uid={2}; password={3}; database={4}; Connect Timeout=90; Allow User Variables=True;",
                  sServer, sPort, sUser, sPassword, sDB);
                }
            }
            else
            {
                claseTemporal.ConNube = string.Format(@"Data Source={0},{1}\{2};User Id={3};password={4};Initial Catalog={5};",
              sServer, sPort, sServername, sUser, sPassword, sDB);
            }

            // The CFDI block repeats the ConNube rules with the NubeCfdi* values. This includes
            // leaving ConNubeCfdi unchanged for a ServerAmazon other than 0 or 1.
            sServer = ClassSucLoc.NubeCfdiServer;
            sPort = ClassSucLoc.NubeCfdiPort;
            sUser = ClassSucLoc.NubeCfdiUser;
            sPassword = ClassSucLoc.NubeCfdiPass;
            sDB = ClassSucLoc.NubeCfdiDb;
            sServername = ClassSucLoc.NubeCfdiMotor;

            if (claseTemporal.NubeAmazon)
            {
                switch (claseTemporal.ServerAmazon)
                {
                    case 0:
                        claseTemporal.ConNubeCfdi = string.Format("server=db1.example; port=3306; uid=dbuser1; password=<PASSWORD_1>;database={0};Connect Timeout=90;Allow User Variables=True;",
                    sDB);
                        break;

                    case 1:
                        claseTemporal.ConNubeCfdi = string.Format("server=db2.example; port=3306; uid=dbuser2; password=<PASSWORD_2>;database={0};Connect Timeout=90;Allow User Variables=True;",
                    sDB);
                        break;
                }
                if (claseTemporal.NubeAmazonTest)
                {
                    claseTemporal.ConNubeCfdi = string.Format(@"server={0}; port={1}; uid={2}; password={3}; database={4}; Connect Timeout=90; Allow User Variables=True;",
                  sServer, sPort, sUser, sPassword, sDB);
                }
            }
            else
            {
                claseTemporal.ConNubeCfdi = string.Format(@"Data Source={0},{1}\{2};User Id={3};password={4};Initial Catalog={5};",
              sServer, sPort, sServername, sUser, sPassword, sDB);
            }

            sServer = ClassSucLoc.ServidorServer;
            sPort = ClassSucLoc.ServidorPort;
            sUser = ClassSucLoc.ServidorUser;
            sPassword = ClassSucLoc.ServidorPass;
            sDB = ClassSucLoc.ServidorDb;
            sServername = ClassSucLoc.ServidorMotor;

            // The servidor, local, local CFDI and speculum strings ignore NubeAmazon.
            claseTemporal.ConServer = string.Format(@"Data Source={0},{1}\{2};User Id={3};password={4};Initial Catalog={5};",
            sServer, sPort, sServername, sUser, sPassword, sDB);

            sServer = ClassSucLoc.LocalServer;
            sPort = ClassSucLoc.LocalPort;
            sUser = ClassSucLoc.LocalUser;
            sPassword = ClassSucLoc.LocalPass;
            sDB = ClassSucLoc.LocalDb;
            sServername = ClassSucLoc.LocalMotor;

            claseTemporal.ConLocal = string.Format(@"Data Source={0},{1}\{2};User Id={3};password={4};Initial Catalog={5};",
            sServer, sPort, sServername, sUser, sPassword, sDB);

            sServer = ClassSucLoc.LocalCfdiServer;
            sPort = ClassSucLoc.LocalCfdiPort;
            sUser = ClassSucLoc.LocalCfdiUser;
            sPassword = ClassSucLoc.LocalCfdiPass;
            sDB = ClassSucLoc.LocalCfdiDb;
            sServername = ClassSucLoc.LocalCfdiMotor;

            claseTemporal.ConLocalCfdi = string.Format(@"Data Source={0},{1}\{2};User Id={3};password={4};Initial Catalog={5};",
            sServer, sPort, sServername, sUser, sPassword, sDB);

            sServer = ClassSucLoc.SpeculumServer;
            sPort = ClassSucLoc.SpeculumPort;
            sUser = ClassSucLoc.SpeculumUser;
            sPassword = ClassSucLoc.SpeculumPass;
            sDB = ClassSucLoc.SpeculumDb;
            sServername = ClassSucLoc.SpeculumMotor;

            claseTemporal.ConSpeculum = string.Format(@"Data Source={0},{1}\{2};User Id={3};password={4};Initial Catalog={5};",
            sServer, sPort, sServername, sUser, sPassword, sDB);

            return fExiste;

        }

        public string IniciarTransactionLocal(string spnombre)
        {
            
            string strInstrucciones = string.Empty;
            strInstrucciones += "CREATE PROCEDURE " + spnombre;
            strInstrucciones += "  @xxx INT OUTPUT ";
            strInstrucciones += "AS ";
            strInstrucciones += "BEGIN ";
            // With XACT_ABORT ON, a run-time error inside the TRY jumps to the CATCH that
            // FinalizarTransactionLocal appends, which rolls back and sets @xxx to 0.
            strInstrucciones += "SET XACT_ABORT ON ";
            strInstrucciones += "SET NoCount ON ";


            strInstrucciones += "BEGIN TRY ";
            strInstrucciones += " SET TRANSACTION ISOLATION LEVEL SERIALIZABLE ";
            strInstrucciones += " BEGIN TRANSACTION ";

            return strInstrucciones;
        }

        public string FinalizarTransactionLocal()
        {
            string strInstrucciones = string.Empty;
            strInstrucciones = "IF(@@ERROR = 0) ";
            strInstrucciones += "BEGIN ";
            strInstrucciones += "    COMMIT TRANSACTION ";
            strInstrucciones += "    SET @xxx = 1 ";
            strInstrucciones += "END ";
            strInstrucciones += "ELSE ";
            strInstrucciones += "BEGIN ";
            strInstrucciones += "    ROLLBACK TRANSACTION ";
            strInstrucciones += "    SET @xxx = 0 ";
            strInstrucciones += "END ";

            strInstrucciones += "END TRY ";
            strInstrucciones += "BEGIN CATCH ";
            strInstrucciones += "ROLLBACK TRANSACTION ";
            strInstrucciones += "    SET @xxx = 0 ";
            strInstrucciones += "END CATCH ";
            // This last END matches the BEGIN after AS.
            strInstrucciones += "END ";

            return strInstrucciones;
        }

        /// <summary>
        /// With NubeAmazon set, builds an opening in the other dialect: an OUT xxx parameter, a
        /// _rollback flag, a CONTINUE HANDLER that sets the flag on any SQL exception and lets
        /// execution go on, then START TRANSACTION. Body statements must each end with a semicolon,
        /// as the insert builders' output does. Without the flag it returns the SQL Server opening.
        /// </summary>
        public string IniciarTransactionNube(string spnombre)
        {
            string strInstrucciones = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                strInstrucciones += "CREATE OR REPLACE PROCEDURE " + spnombre + "(OUT xxx INT) ";
                strInstrucciones += "BEGIN ";
                strInstrucciones += "   DECLARE _rollback BOOL DEFAULT 0; ";
                strInstrucciones += "   DECLARE CONTINUE HANDLER FOR SQLEXCEPTION SET _rollback = 1; ";
                strInstrucciones += "   START TRANSACTION; ";
            }
            else
            {
                strInstrucciones = IniciarTransactionLocal(spnombre);
            }

            return strInstrucciones;
        }

        /// <summary>
        /// Pairs with IniciarTransactionNube under the same flag: rollback with xxx = 0 if the
        /// handler fired during the body, otherwise commit with xxx = 1, then END; closes the
        /// procedure. NubeAmazon must not change between the two calls, or the halves come from
        /// different dialects.
        /// </summary>
        public string FinalizarTransactionNube()
        {
            string strInstrucciones = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                strInstrucciones += "IF _rollback THEN ";
                strInstrucciones += "   ROLLBACK; ";
                strInstrucciones += "   SELECT 0 INTO xxx; ";
                strInstrucciones += "ELSE ";
                strInstrucciones += "   COMMIT; ";
                strInstrucciones += "   SELECT 1 INTO xxx; ";
                strInstrucciones += "END IF; ";
                strInstrucciones += "END; ";
            }
            else
            {
                strInstrucciones = FinalizarTransactionLocal();
            }

            return strInstrucciones;
        }

        /// <summary>
        /// Each private wrapper below forwards one string to a claseConexion method and returns its
        /// success flag. The Nube ones always call the *SqlMy methods.
        /// </summary>
        private Boolean GuardarSpNube(string instrucciones)
        {
            bool fCorrecto = ClassC.GuardarSpSqlMy(instrucciones);
            return fCorrecto;
        }

        private Boolean LlamarSpNube(string nombresp)
        {
            bool fCorrecto = ClassC.LlamarSpSqlMy(nombresp);
            return fCorrecto;
        }

        private Boolean BorrarSpNube(string instrucciones)
        {
            bool fCorrecto = ClassC.BorrarSpSqlMy(instrucciones);
            return fCorrecto;
        }

        private Boolean GuardarSpServer(string instrucciones)
        {
            bool fCorrecto = ClassC.GuardarSpServer(instrucciones);
            return fCorrecto;
        }

        private Boolean LlamarSpServer(string nombresp)
        {
            bool fCorrecto = ClassC.LlamarSpServer(nombresp);
            return fCorrecto;
        }

        private Boolean GuardarSpLocal(string instrucciones)
        {
            bool fCorrecto = ClassC.GuardarSpLocal(instrucciones);
            return fCorrecto;
        }

        private Boolean BorrarSpLocal(string instrucciones)
        {
            bool fCorrecto = ClassC.BorrarSpLocal(instrucciones);
            return fCorrecto;
        }

        private Boolean LlamarSpLocal(string nombresp)
        {
            bool fCorrecto = ClassC.LlamarSpLocal(nombresp);
            return fCorrecto;
        }

        /// <summary>
        /// Runs instrucciones as the body of a procedure named nombresp on the target picked by db.
        /// It drops any procedure of that name, creates the wrapped one and calls it, running each
        /// step only if the previous one returned true. The result is the last step's result.
        /// </summary>
        public Boolean LlamarSp(string nombresp, string instrucciones,string db)
        {
            bool fCorrecto = false;

            // An empty instrucciones returns false without contacting any database; a null one
            // throws on Length.
            bool fExisteShow = instrucciones.Length > 0;

            if (fExisteShow)
            {
                string instrucs = string.Empty;
                switch (db)
                {
                    case "nube":
                        
                        // For "nube" the wrapper dialect follows NubeAmazon through the Nube
                        // builders. The other three targets always get the SQL Server wrapper.
                        bool borrarp = BorrarSpNube("DROP PROCEDURE IF EXISTS " + nombresp + "; ");

                        if (borrarp)
                        {
                            // Example: nombresp spA with body DELETE FROM zzarticulostouch WHERE
                            // artt_id = 5; runs DROP PROCEDURE IF EXISTS spA;, then creates spA
                            // with the DELETE between BEGIN TRANSACTION and the commit/rollback
                            // tail, then calls spA.
                            instrucs = IniciarTransactionNube(nombresp);
                            instrucs += instrucciones;
                            instrucs += FinalizarTransactionNube();
                            borrarp = GuardarSpNube(instrucs);
                        }

                        if (borrarp)
                            borrarp = LlamarSpNube(nombresp);

                        fCorrecto = borrarp;

                        break;

                    case "server":

                        // The server target calls ClassC.BorrarSpServer directly but keeps the
                        // same drop, create, call chain.
                        bool borrarps = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS " + nombresp + "; ");

                        if (borrarps)
                        {
                            instrucs = IniciarTransactionLocal(nombresp);
                            instrucs += instrucciones;
                            instrucs += FinalizarTransactionLocal();
                            borrarps = GuardarSpServer(instrucs);
                        }

                        if (borrarps)
                            borrarps = LlamarSpServer(nombresp);

                        fCorrecto = borrarps;

                        break;

                    case "local":

                        bool borrarpl = BorrarSpLocal("DROP PROCEDURE IF EXISTS " + nombresp + "; ");
                        
                        if (borrarpl)
                        {
                            instrucs = IniciarTransactionLocal(nombresp);
                            instrucs += instrucciones;
                            instrucs += FinalizarTransactionLocal();
                            borrarpl = GuardarSpLocal(instrucs);
                        }

                        if (borrarpl)
                        {
                            borrarpl = LlamarSpLocal(nombresp);
                        }

                        fCorrecto = borrarpl;

                        break;

                    case "localorigo":

                        // localorigo uses the JalmeniaLocal methods of ClassC for all three steps.
                        bool borrarpo = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS " + nombresp + "; ");

                        if (borrarpo)
                        {
                            instrucs = IniciarTransactionLocal(nombresp);
                            instrucs += instrucciones;
                            instrucs += FinalizarTransactionLocal();
                            borrarpo = ClassC.GuardarSpJalmeniaLocal(instrucs);
                        }

                        if (borrarpo)
                        {
                            borrarpo = ClassC.LlamarSpJalmeniaLocal(nombresp);
                        }

                        fCorrecto = borrarpo;

                        // A db value other than "nube", "server", "local" or "localorigo" leaves
                        // the result false.
                        break;
                }



            }


            return fCorrecto;
        }


        /// <summary>
        /// When NubeAmazon is set the result is the empty string, so no declaration is emitted.
        /// Otherwise the result equals VariableDeclararSql.
        /// </summary>
        public string VariableDeclarar(string nombrevar, string tipovar)
        {
            string strInstrucciones = string.Empty;
            if (claseTemporal.NubeAmazon)
            {

            }
            else
            {
                strInstrucciones = VariableDeclararSql(nombrevar, tipovar);
            }
            return strInstrucciones;
        }

        public string VariableDeclararSql(string nombrevar, string tipovar)
        {
            string strInstrucciones = "DECLARE " + nombrevar + " " + tipovar + "; " + Environment.NewLine;
            return strInstrucciones;
        }

        /// <summary>
        /// The three Nube version readers send the same query, reading ver_db of row ver_id 1 in
        /// versatile. Each sends it to the My or plain reader, picked by NubeAmazon, on the nube,
        /// nube CFDI or Jalmenia nube connection.
        /// </summary>
        public string LeerVersionDbNube()
        {
            string versiondb = string.Empty;

            string strCab = "SELECT ";
            strCab += "ver_db ";
            strCab += "FROM versatile ";
            strCab += "WHERE ver_id = 1";

            if (claseTemporal.NubeAmazon)
            {
                versiondb = ClassC.LeerStringNubeMy(strCab);
            }
            else
            {
                versiondb = ClassC.LeerStringNube(strCab);
            }
            return versiondb;
        }

        public string LeerVersionDbNubeCfdi()
        {
            string versiondb = string.Empty;

            string strCab = "SELECT ";
            strCab += "ver_db ";
            strCab += "FROM versatile ";
            strCab += "WHERE ver_id = 1";

            if (claseTemporal.NubeAmazon)
            {
                versiondb = ClassC.LeerStringNubeCfdiMy(strCab);
            }
            else
            {
                versiondb = ClassC.LeerStringNubeCfdi(strCab);
            }
            return versiondb;
        }

        public string LeerVersionDbNubeJalmenia()
        {
            string versiondb = string.Empty;

            string strCab = "SELECT ";
            strCab += "ver_db ";
            strCab += "FROM versatile ";
            strCab += "WHERE ver_id = 1";

            if (claseTemporal.NubeAmazon)
            {
                versiondb = ClassC.LeerStringJalmeniaNubeMy(strCab);
            }
            else
            {
                versiondb = ClassC.LeerStringJalmeniaNube(strCab);
            }
            return versiondb;
        }

        /// <summary>
        /// The servidor and local version reads each have one path, whatever NubeAmazon is.
        /// </summary>
        public string LeerVersionDbServidor()
        {
            string strCab = "SELECT ";
            strCab += "ver_db ";
            strCab += "FROM versatile ";
            strCab += "WHERE ver_id = 1";

            string versiondb = ClassC.LeerStringServer(strCab);
            return versiondb;
        }

        public string LeerVersionDbLocal()
        {
            string strCab = "SELECT ";
            strCab += "ver_db ";
            strCab += "FROM versatile ";
            strCab += "WHERE ver_id = 1";

            string versiondb = ClassC.LeerStringLocal(strCab,false);
            return versiondb;
        }

        /// <summary>
        /// Returns the column as a byte array, or an empty array when the cast or lookup fails, for
        /// example on DBNull (InvalidCastException) or an unknown column name (ArgumentException).
        /// ImgBytes has the same body.
        /// </summary>
        public Byte[] ColumnToByteArray(DataRow drRow, string columna)
        {
            Byte[] imgBytes = new Byte[0];
            try
            {
                imgBytes = (Byte[])drRow[columna];
            }
            catch (Exception ex)
            { }
            return imgBytes;
        }

        /// <summary>
        /// The MemoryStream is left open; an Image made by Image.FromStream needs its stream for as
        /// long as the image is used. Bytes that are not an image make FromStream throw.
        /// </summary>
        public Image ByteArrayToImage(Byte[] ByteImage)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream(ByteImage);
            Image nImage = Image.FromStream(ms);
            return nImage;
        }

        /// <summary>
        /// Hex-encodes each byte as two lowercase digits: {0x0A, 0xFF} gives '0aff' quoted when
        /// NubeAmazon is set, or 0x0aff otherwise. An empty array gives '' or 0x. A null array
        /// throws, unlike the two methods below.
        /// </summary>
        public String ByteArrayToStringImageNube(Byte[] ba)
        {
            System.Text.StringBuilder hex = new System.Text.StringBuilder(ba.Length * 2);
            foreach (Byte b in ba)
                hex.AppendFormat("{0:x2}", b);

            string hexFormatted = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                hexFormatted = "'" + hex.ToString() + "'";
            }
            else
            {
                hexFormatted = "0x" + hex.ToString();
            }
            return hexFormatted;
        }

        /// <summary>
        /// Same encoding, but failures are caught. A null array throws inside the try, and an empty
        /// one adds no digits, so both leave 0x and return NULL; {0x0A, 0xFF} returns 0x0aff.
        /// ByteArrayToStringImage has the same body.
        /// </summary>
        public String ByteArrayToStringImageLoc(Byte[] ba)
        {
            string hexFormatted = "0x";
          
            try
            {
                System.Text.StringBuilder hex = new System.Text.StringBuilder(ba.Length * 2);
                foreach (Byte b in ba)
                    hex.AppendFormat("{0:x2}", b);

                hexFormatted = hexFormatted + hex.ToString();
            }
            catch (Exception ex) { }

            return hexFormatted == "0x" ? "NULL" : hexFormatted;
        }

        public String ByteArrayToStringImage(Byte[] ba)
        {
            string hexFormatted = "0x";

            try
            {
                System.Text.StringBuilder hex = new System.Text.StringBuilder(ba.Length * 2);
                foreach (Byte b in ba)
                    hex.AppendFormat("{0:x2}", b);

                hexFormatted = hexFormatted + hex.ToString();
            }
            catch (Exception ex) { }

            return hexFormatted == "0x" ? "NULL" : hexFormatted;
        }

        public Byte[] ImgBytes(DataRow drRow, string columna)
        {
            Byte[] imgBytes = new Byte[0];
            try
            {
                imgBytes = (Byte[])drRow[columna];
            }
            catch (Exception ex)
            { }
            return imgBytes;
        }

        /// <summary>
        /// True only for a non-null table with at least one row; null or no rows gives false.
        /// </summary>
        public bool DatatableWhithRows(DataTable dtData)
        {
            bool result = false;
            try
            {
                result = dtData != null && dtData.Rows.Count > 0;
            }
            catch (FormatException ex)
            {

            }

            return result;
        }

        /// <summary>
        /// conexion must be clocal, cnube or cnubemy; the last two are the TipoConexion values. Any
        /// other string returns the new DataTable with no columns or rows.
        /// </summary>
        public DataTable LeerData(string query, string conexion)
        {
            DataTable dtdata = new DataTable();

            switch (conexion)
            {
                case "clocal":
                    dtdata = ClassC.LeerTablaLocal(query);
                    break;
                case "cnube":
                    dtdata = ClassC.LeerTablaNube(query);
                    break;
                case "cnubemy":
                    dtdata = ClassC.LeerTablaNubeMy(query);
                    break;
            }

            return dtdata;
        }

        /// <summary>
        /// Busy-waits ms milliseconds while pumping the Windows message queue, so the window stays
        /// responsive and event handlers can run during the wait. An ms of 0 or less returns at
        /// once.
        /// </summary>
        public void Wait(int ms)
        {
            DateTime t = DateTime.Now;
            while ((DateTime.Now - t).TotalMilliseconds < ms)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Spins without pumping messages, keeping the thread and a CPU core busy for the whole
        /// wait. On the UI thread the window does not repaint meanwhile.
        /// </summary>
        public void WaitNoEvents(int ms)
        {
            DateTime t = DateTime.Now;
            while ((DateTime.Now - t).TotalMilliseconds < ms)
            {
            }
        }

    }
}
