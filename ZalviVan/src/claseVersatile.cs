/*
 * Manages the program's license key, a string kept in the ver_host column of local versatile row
 * 1. To build the key, the XML template from ClassAb.GetXmlPlantillaKey is filled in and passed
 * twice through ClassAb.EncryptRijndael. Reading reverses this with two DecryptRijndael calls and
 * takes nodes under /SSPC. VersatileLicencia verifies the stored key by decoding it, rebuilding a
 * key from the decoded fields plus the distributor columns of the same row, and comparing the two
 * strings. GenerarLlavePrueba falls back to building, storing and uploading a new trial key.
 * LeerInfoFromKey fills the private fields and GenerarKeyAuto reads them, so LeerInfoFromKey must
 * run first.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Text;
using System.Xml;
using System.Xml.XPath;

namespace ZalviVan {
    public class claseVersatile {
        #region declaracion

        public string HostKey { get; set; } = string.Empty;
        public int IdDistribuidor { get; set; }
        public string IdDistribuidorStr { get; set; } = string.Empty;
        public string Distribuidor { get; set; } = string.Empty;
        public string Telefono { get; set; } = string.Empty;
        public string Correo { get; set; } = string.Empty;
        public string VersionDB { get; set; } = string.Empty;

        /// <summary>
        /// Key state shared between LeerInfoFromKey, which writes it, and GenerarKeyAuto, which
        /// reads it; these stay empty until a key has been decoded on this instance.
        /// </summary>
        string _guidd = string.Empty;
        string _fechaorigo = string.Empty;
        string _testing = string.Empty;
        string _fullaccess = string.Empty;

        claseAssorted ClassA = new claseAssorted();
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseAlertas ClassAa = new claseAlertas();
        claseConexion ClassC = new claseConexion();
        #endregion

        #region construccion y destruccion
        public claseVersatile() { }

        /// <summary>
        /// With no versatile row, every property stays empty. VersatileLicencia relies on this,
        /// treating an empty HostKey as no license.
        /// </summary>
        public claseVersatile(int idversatil) {
            DataTable ldt = LeerVersatile(idversatil);
            if (ClassAb.DatatableWhithRows(ldt)) {
                this.HostKey = ldt.Rows[0]["ver_host"].ToString();
                this.IdDistribuidor = Convert.ToInt32(ldt.Rows[0]["ver_iddistribuidor"]);
                this.IdDistribuidorStr = ldt.Rows[0]["ver_iddistribuidor"].ToString();
                this.Distribuidor = ldt.Rows[0]["ver_distribuidor"].ToString();
                this.Telefono = ldt.Rows[0]["ver_telefono"].ToString();
                this.Correo = ldt.Rows[0]["ver_correo"].ToString();
                this.VersionDB = ldt.Rows[0]["ver_db"].ToString();
            }
        }
        #endregion

        #region validaciones
        /// <summary>
        /// Returns true only when the /SSPC/ss text of the stored key is exactly "1". Any failure
        /// is caught and gives false: an empty key, a failed decrypt, bad XML, or a missing node,
        /// which throws NullReferenceException on InnerText.
        /// </summary>
        public bool LicenciaFull() {
            string lhostkey = LeerLocalhostKey();
            string testingstr = string.Empty;
            try {
                string hk2 = ClassAb.DecryptRijndael(lhostkey);
                string xml = ClassAb.DecryptRijndael(hk2);
                XmlDocument xdoc = new XmlDocument();
                xdoc.LoadXml(xml);
                testingstr = xdoc.SelectSingleNode("/SSPC/ss").InnerText;
            } catch (Exception) { }
            return testingstr == "1";
        }
        #endregion

        #region lecturas

        /// <summary>
        /// The year-1900 value is a sentinel that GenerarLlavePruebaBase treats as a failed read.
        /// NOW() is selected from licenciasprueba, so one row comes back per row of that table. If
        /// the table is empty, no row returns and the sentinel is returned even over a working
        /// connection.
        /// </summary>
        public DateTime LeerFechaHoyLicenciasDePrueba() {
            DateTime lfecha = new DateTime(1900, 1, 1, 0, 0, 0);

            StringBuilder lst = new StringBuilder();
            lst.AppendLine("SELECT ");
            lst.AppendLine("NOW() AS lic_fechahoy ");
            lst.AppendLine("FROM licenciasprueba;");

            DataTable ldt = ClassC.LeerTablaVersatilMySTO(lst.ToString());
            if (!ClassAb.DatatableWhithRows(ldt)) {
                return lfecha;
            }

            lfecha = ClassAb.DateTimev(ldt.Rows[0], "lic_fechahoy");
            return lfecha;
        }

        /// <summary>
        /// Matches on the text form of the date, which must be the exact string stored by
        /// InsertLicenciaPrueba. The server's NOW() comes back with the dates, so lic_fechafin can
        /// be compared with server time rather than the local clock.
        /// </summary>
        public DataTable LeerGuidEnLicenciasDePrueba(string fechaorigo, string guidd) {
            StringBuilder tsb = new StringBuilder();
            tsb.AppendLine("SELECT ");
            tsb.AppendLine("lic_fechaorigo, ");
            tsb.AppendLine("lic_fechafin, ");
            tsb.AppendLine("NOW() AS lic_fechahoy ");
            tsb.AppendLine("FROM licenciasprueba ");
            tsb.AppendFormat("WHERE lic_fechaorigostr = '{0}' ", MySqlHelper.EscapeString(fechaorigo ?? string.Empty)).AppendLine();
            tsb.AppendFormat("AND lic_guid = '{0}';", MySqlHelper.EscapeString(guidd ?? string.Empty)).AppendLine();
            return ClassC.LeerTablaVersatilMySTO(tsb.ToString());
        }

        /// <summary>
        /// Returns every column of the rows for one guid; null is treated as an empty string, and
        /// the value is escaped before it is quoted.
        /// </summary>
        public DataTable LeerGuidEnListaDeGuids(string guidstr) {
            StringBuilder tsb = new StringBuilder();
            tsb.AppendLine("SELECT * ");
            tsb.AppendLine("FROM licenciasguidds ");
            tsb.AppendFormat("WHERE gui_guid = '{0}';", MySqlHelper.EscapeString(guidstr ?? string.Empty)).AppendLine();
            return ClassC.LeerTablaVersatilMySTO(tsb.ToString());
        }

        /// <summary>
        /// Returns at most one guid still marked gui_entregado = 0, or an empty table once none
        /// remain.
        /// </summary>
        public DataTable LeerGuidEnListaDeGuidsSinEntregar() {
            StringBuilder tsb = new StringBuilder();
            tsb.AppendLine("SELECT ");
            tsb.AppendLine("gui_guid ");
            tsb.AppendLine("FROM licenciasguidds ");
            tsb.AppendLine("WHERE gui_entregado = 0 ");
            tsb.AppendLine("ORDER BY gui_entregado ASC ");
            tsb.AppendLine("LIMIT 1 ");
            return ClassC.LeerTablaVersatilMySTO(tsb.ToString());
        }

        /// <summary>
        /// Joins two result sets with UNION. The first holds the vigencia rows for the client and
        /// branch, with an empty guid and cnv_ordenar 0. The second holds one row with NOW() as
        /// vigencia and the local guid, with cnv_ordenar 1, and only when that guid is registered
        /// for the client. Example: one vigencia row and a registered guid give two rows, the
        /// vigencia row first. UNION also drops rows that are exact duplicates.
        /// </summary>
        public DataTable LeerSucursalesNubevigencia(int idclienteversatil, int idsucursal, string guiddlocal) {
            StringBuilder lst = new StringBuilder();
            lst.AppendLine("SELECT ");
            lst.AppendLine("cnv_vigencia, ");
            lst.AppendLine("NOW() AS cnv_fecha, ");
            lst.AppendLine("'' AS cnv_guid, ");
            lst.AppendLine("0 AS cnv_ordenar ");
            lst.AppendLine("FROM clientesnubevigencia ");
            lst.AppendFormat("WHERE cnv_idcliente = {0} ", idclienteversatil).AppendLine();
            // Without AppendLine, this line's trailing space is what separates the branch id from
            // the UNION keyword that follows.
            lst.AppendFormat("AND cnv_idsucursal = {0} ", idsucursal);

            lst.AppendLine("UNION ");

            lst.AppendLine("SELECT ");
            lst.AppendLine("NOW() AS cnv_vigencia, ");
            lst.AppendLine("NOW() AS cnv_fecha, ");
            lst.AppendLine("cng_guid AS cnv_guid, ");
            lst.AppendLine("1 AS cnv_ordenar ");
            lst.AppendLine("FROM clientesnubeguids ");
            lst.AppendFormat("WHERE cng_idcliente = {0} ", idclienteversatil).AppendLine();
            lst.AppendFormat("AND cng_guid = '{0}' ", MySqlHelper.EscapeString(guiddlocal ?? string.Empty)).AppendLine();
            lst.AppendLine("ORDER BY cnv_ordenar ASC;");
            return ClassC.LeerTablaVersatilMySTO(lst.ToString());
        }

        /// <summary>
        /// Reads the local table through LeerTablaLocal; the constructor and VersatileLicencia use
        /// id 1.
        /// </summary>
        public DataTable LeerVersatile(int idversatil) {
            string lcmd = "SELECT * ";
            lcmd += "FROM versatile ";
            lcmd += "WHERE ver_id = " + idversatil.ToString();
            return ClassC.LeerTablaLocal(lcmd);
        }

        #endregion

        #region insercciones y actualizaciones
        /// <summary>
        /// Unlike the readers, nothing here is caught. A key that fails to decrypt or parse, lacks
        /// a node, or has a non-numeric iddistribuidor throws to the caller, and nothing is stored.
        /// On success the distributor fields inside the key are copied into their own columns next
        /// to the key.
        /// </summary>
        public bool UpdateLicenciaLocalhost(int idversatil, string hashkey) {
            int iddistribuidor = 0;
            string distribuidor = string.Empty, telefono = string.Empty, correo = string.Empty;

            string s1 = ClassAb.DecryptRijndael(hashkey);
            string xml = ClassAb.DecryptRijndael(s1);
            XmlDocument xdoc = new XmlDocument();
            xdoc.LoadXml(xml);
            iddistribuidor = Convert.ToInt32(xdoc.SelectSingleNode("/SSPC/iddistribuidor").InnerText);
            distribuidor = xdoc.SelectSingleNode("/SSPC/distribuidor").InnerText;
            telefono = xdoc.SelectSingleNode("/SSPC/telefono").InnerText;
            correo = xdoc.SelectSingleNode("/SSPC/correo").InnerText;

            return UpdateHostKey(idversatil, iddistribuidor, distribuidor, telefono, correo, hashkey);
        }

        /// <summary>
        /// Uses a SqlClient command and EjecutarComandoLocal, so this writes to the local database,
        /// not MySQL. The distributor columns written here are the ones VersatileLicencia later
        /// feeds into GenerarKeyAuto.
        /// </summary>
        public bool UpdateHostKey(int IdVersatil, int IdDistribuidor, string DistribuidorNombre, string DistribuidorTelefono, string DistribuidorCorreo, string HashKey) {
            System.Data.SqlClient.SqlCommand cmd3 = new System.Data.SqlClient.SqlCommand(
                 "UPDATE versatile SET " +
                 "ver_iddistribuidor = @ver_iddistribuidor, " +
                 "ver_distribuidor = @ver_distribuidor, " +
                 "ver_telefono = @ver_telefono, " +
                 "ver_correo = @ver_correo, " +
                 "ver_host = @ver_host " +
                "WHERE ver_id = @ver_id");

            cmd3.Parameters.AddWithValue("@ver_id", IdVersatil);
            cmd3.Parameters.AddWithValue("@ver_iddistribuidor", IdDistribuidor);
            cmd3.Parameters.AddWithValue("@ver_distribuidor", DistribuidorNombre);
            cmd3.Parameters.AddWithValue("@ver_telefono", DistribuidorTelefono);
            cmd3.Parameters.AddWithValue("@ver_correo", DistribuidorCorreo);
            cmd3.Parameters.AddWithValue("@ver_host", HashKey);

            return ClassC.EjecutarComandoLocal(cmd3);
        }

        /// <summary>
        /// Always reads row ver_id 1, the same row VersatileLicencia loads with new
        /// claseVersatile(1).
        /// </summary>
        public string LeerLocalhostKey() {
            string lcmd = "SELECT ";
            lcmd += "ver_host ";
            lcmd += "FROM versatile ";
            lcmd += "WHERE ver_id = 1";

            return ClassC.LeerStringLocal(lcmd, false);
        }

        /// <summary>
        /// Rebuilds a key from the shared fields, filling the template the same way
        /// GenerarLlavePruebaBase does. The p node gets IdentifierHD plus "|" plus _fechaorigo, so
        /// a different IdentifierHD value on another machine produces different key text.
        /// VersatileLicencia compares the result with the stored key, so every value and step must
        /// match the ones used when the key was made. An exception returns an empty string.
        /// </summary>
        string GenerarKeyAuto(string iddistribuidor, string distribuidor, string telefono, string correo) {
            string hashkey = string.Empty;
            try {
                string identifierhd = ClassA.IdentifierHD() + "|" + _fechaorigo;
                string xmlkeybase = ClassAb.GetXmlPlantillaKey();
                XmlDocument xdoc = new XmlDocument();
                xdoc.LoadXml(xmlkeybase);
                XPathNavigator navigator = xdoc.CreateNavigator();
                // XPath name tests are exact, so //s selects only elements named s, not ss.
                foreach (XPathNavigator node in navigator.Select("//s")) {
                    node.SetValue(_guidd);
                }
                foreach (XPathNavigator node in navigator.Select("//ss")) {
                    node.SetValue(_fullaccess);
                }
                foreach (XPathNavigator node in navigator.Select("//p")) {
                    node.SetValue(identifierhd);
                }
                foreach (XPathNavigator node in navigator.Select("//c")) {
                    node.SetValue(_fechaorigo);
                }
                foreach (XPathNavigator node in navigator.Select("//iddistribuidor")) {
                    node.SetValue(iddistribuidor);
                }
                foreach (XPathNavigator node in navigator.Select("//distribuidor")) {
                    node.SetValue(distribuidor);
                }
                foreach (XPathNavigator node in navigator.Select("//telefono")) {
                    node.SetValue(telefono);
                }
                foreach (XPathNavigator node in navigator.Select("//correo")) {
                    node.SetValue(correo);
                }
                foreach (XPathNavigator node in navigator.Select("//testing")) {
                    node.SetValue(_testing);
                }
                string xmlkey2 = ClassAb.EncryptRijndael(xdoc.OuterXml);
                hashkey = ClassAb.EncryptRijndael(xmlkey2);
            } catch (Exception) { }
            return hashkey;
        }

        /// <summary>
        /// Fills the shared fields in this order: s, ss, c, testing. If a node is missing, the
        /// NullReferenceException is caught, the fields already set keep their new values, and the
        /// rest keep whatever they held before.
        /// </summary>
        public void LeerInfoFromKey(string hashkey) {
            try {
                //DecryptRijndael
                XmlDocument xdoc = new XmlDocument();
                string xml1 = ClassAb.DecryptRijndael(hashkey);
                string xml2 = ClassAb.DecryptRijndael(xml1);
                xdoc.LoadXml(xml2);
                XmlNode NodeWork = xdoc.SelectSingleNode("/SSPC/s");
                _guidd = NodeWork.InnerText;

                NodeWork = xdoc.SelectSingleNode("/SSPC/ss");
                _fullaccess = NodeWork.InnerText;

                NodeWork = xdoc.SelectSingleNode("/SSPC/c");
                _fechaorigo = NodeWork.InnerText;

                NodeWork = xdoc.SelectSingleNode("/SSPC/testing");
                _testing = NodeWork.InnerText;
            } catch (Exception) { }
        }

        /// <summary>
        /// Returns the guid from the s node of the stored key, or an empty string if reading,
        /// decrypting or parsing fails.
        /// </summary>
        public string LeerGuidFromKey() {
            string guidd = string.Empty;
            try {
                //DecryptRijndael
                string lhostkey = LeerLocalhostKey();

                XmlDocument xdoc = new XmlDocument();
                string xml1 = ClassAb.DecryptRijndael(lhostkey);
                string xml2 = ClassAb.DecryptRijndael(xml1);
                xdoc.LoadXml(xml2);
                guidd = xdoc.SelectSingleNode("/SSPC/s").InnerText;
            } catch (Exception) { }
            return guidd;
        }

        /// <summary>
        /// The key is decoded into this instance's fields, not into lcver, because GenerarKeyAuto
        /// reads them from this. Only a testing value of "0" or "1" leads to the rebuild and an
        /// exact string comparison. Any other value, including the empty string left after a failed
        /// decode, returns false.
        /// </summary>
        public bool VersatileLicencia() {
            bool vresulta = false;
            claseVersatile lcver = new claseVersatile(1);
            if (lcver.HostKey.Length <= 0) {
                return false;
            }

            LeerInfoFromKey(lcver.HostKey);
            string xstest = _testing;
            if (xstest == "0" || xstest == "1") {
                string hashkey2 = GenerarKeyAuto(lcver.IdDistribuidorStr, lcver.Distribuidor, lcver.Telefono, lcver.Correo);
                vresulta = (lcver.HostKey == hashkey2);

            }
            return vresulta;
        }

        /// <summary>
        /// Genera una llave de prueba si no hay una vigente
        /// </summary>
        /// <returns></returns>
        public bool GenerarLlavePrueba() {
            // True means either the stored key verified, in which case nothing is written, or a
            // new trial key was stored and uploaded.
            bool sinerror = VersatileLicencia();
            if (!sinerror) {
                sinerror = GenerarLlavePruebaBase();
            }
            return sinerror;
        }

        bool GenerarLlavePruebaBase() {
            // Checks the MySQL connection before reading identifiers or writing anything; if it
            // fails, nothing is changed.
            bool sinerror = ClassC.ValidConnectionMy("versatilamazondb", "VERSATIL", true);
            if (!sinerror) {
                return false;
            }

            // Both hardware identifiers must be non-empty. IdentifierHD is also part of the p
            // node, which GenerarKeyAuto rebuilds when the key is verified.
            string identifierhd = ClassA.IdentifierHD();
            string identifierw1 = ClassA.Identifier("Win32_Processor", "SystemName");
            sinerror = (identifierhd.Length > 0 && identifierw1.Length > 0);
            if (!sinerror) {
                ClassAa.Alerta("alert", "VERSATIL", "ARCHIVOS WMI CORROTOS");
                return false;
            }

            // Uses the server's date instead of the local clock; the Year > 1900 test rejects the
            // sentinel from LeerFechaHoyLicenciasDePrueba.
            DateTime dths = LeerFechaHoyLicenciasDePrueba();
            sinerror = dths.Year > 1900;
            if (!sinerror) {
                string terr = "FECHA INICIAL NO LEIDA" + Environment.NewLine + "VALIDAR CONEXION A INTERNET";
                ClassAa.Alerta("alert", "VERSATIL", terr);
                return false;
            }

            // Distributor 13 is read locally after this import. If no row with that id exists, its
            // name, phone and email are empty strings and go into the key that way.
            ClassA.ImportarDistribuidores();
            claseDistribuidoresNubeMy lcdis = new claseDistribuidoresNubeMy();

            claseDistribuidoresLocal lcdistri = new claseDistribuidoresLocal(13);

            // Example: if the server returns day D at 10:00, the trial starts on day D-1 at 10:00
            // and dthf is day D+30 at 10:00.
            int ldias = 1;
            int diaspanda = 31;
            dths = dths.AddDays(-ldias);
            DateTime dt2 = dths;
            // The format puts a colon before the milliseconds. This exact string goes into the c
            // node and into lic_fechaorigostr, and later reads match on the text, so it must be
            // reused as-is.
            string fechaorigoprueba = dths.ToString("yyyy-MM-ddTHH:mm:ss:fff");
            DateTime dthf = dths.AddDays(diaspanda);
            // Same shape as the p value in GenerarKeyAuto, so a later verification on this machine
            // rebuilds identical text.
            string identifierhd1 = identifierhd + "|" + fechaorigoprueba;
            int iddistribuidorprueba = 13;
            string distribuidorpruebanombrenegocio = lcdistri.NombreNegocio;
            string distribuidorpruebatelefono = lcdistri.Telefono;
            string distribuidorpruebacorreo = lcdistri.Correo;
            try {
                //INSERTAR
                System.Guid lg = System.Guid.NewGuid();
                string guidd = lg.ToString("D");
                string fullaccess = "1";
                string testing = "1";

                string xmlkeybase = ClassAb.GetXmlPlantillaKey();

                XmlDocument xdoc = new XmlDocument();
                xdoc.LoadXml(xmlkeybase);
                XPathNavigator navigator = xdoc.CreateNavigator();
                foreach (XPathNavigator node in navigator.Select("//s")) {
                    node.SetValue(guidd);
                }
                foreach (XPathNavigator node in navigator.Select("//ss")) {
                    node.SetValue(fullaccess);
                }

                foreach (XPathNavigator node in navigator.Select("//p")) {
                    node.SetValue(identifierhd1);
                }
                foreach (XPathNavigator node in navigator.Select("//c")) {
                    node.SetValue(fechaorigoprueba);
                }

                foreach (XPathNavigator node in navigator.Select("//iddistribuidor")) {
                    node.SetValue(iddistribuidorprueba.ToString());
                }
                foreach (XPathNavigator node in navigator.Select("//distribuidor")) {
                    node.SetValue(distribuidorpruebanombrenegocio);
                }
                foreach (XPathNavigator node in navigator.Select("//telefono")) {
                    node.SetValue(distribuidorpruebatelefono);
                }
                foreach (XPathNavigator node in navigator.Select("//correo")) {
                    node.SetValue(distribuidorpruebacorreo);
                }
                foreach (XPathNavigator node in navigator.Select("//testing")) {
                    node.SetValue(testing);
                }
                string xmlkey2 = ClassAb.EncryptRijndael(xdoc.OuterXml);
                string hashkey2 = ClassAb.EncryptRijndael(xmlkey2);
                // The local key is written before the cloud record, so a failed local update skips
                // the upload. A failed upload leaves the new local key in place.
                if (sinerror) {
                    sinerror = UpdateLicenciaLocalhost(1, hashkey2);
                }

                //INSERTAR EN LA NUBE LA LICENCIA DE PRUEBAS
                if (sinerror) {
                    // The cloud row reuses this guid and date string, so
                    // LeerGuidEnLicenciasDePrueba can find it from the key's s and c nodes.
                    sinerror = lcdis.InsertLicenciaPrueba(guidd, fechaorigoprueba, dt2, dthf);
                }

            } catch (Exception) { }
            return sinerror;
        }

        /// <summary>
        /// Returns false without touching the guid if the connection check fails; otherwise it
        /// returns the result of the increment.
        /// </summary>
        public bool UpdateIntentoDeUsoDeGuid(string guidd) {
            bool sinerror = ClassC.ValidConnectionMy("versatilamazondb", "VERSATIL", false);
            if (sinerror) {
                claseDistribuidoresNubeMy ldn = new claseDistribuidoresNubeMy();
                sinerror = ldn.UpdateIntentoDeUsoDeGuid(guidd);

            }

            return sinerror;
        }

        #endregion
    }
}
