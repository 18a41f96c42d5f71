/*
 * Keeps serial-port scale settings in the local table zzbasculas and reads weights from those
 * scales. The constructor taking an id loads one row into the properties and turns the stored
 * parity, stop-bit and handshake text into System.IO.Ports enums. Insert, update and delete build
 * SQL text with the values written in, quotes doubled by Texto, and run it through
 * ClassC.EjecutarNonQuery on ClassAb.Clocal. A weight read runs LeerPeso3times, then LeerPeso,
 * then LeerPesoBase, which talks to the port through MandarComando or LeerPuertoBase depending on
 * TipoBascula and passes the raw text to ProcesarPeso. Every read builds a new instance from the
 * database, so saved settings apply on the next read.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO.Ports;
using System.Text;

namespace ZalviVan
{
    /// <summary>
    /// BASCULA.
    /// </summary>
    public class claseBasculasLocal
    {
        #region _____ CREAR BASCULAS LOCAL _____
        //--- Instanciar clases ---
        private claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Shared by every method here for local reads and writes; ClassAb supplies the local
        /// connection Clocal and the parsing helpers used in ProcesarPeso.
        /// </summary>
        private claseConexion ClassC = new claseConexion();

        /// <summary>
        /// The properties mirror the bas_ columns of one zzbasculas row. Several come in pairs, a
        /// typed value and its text, because the constructor fills both from the same column.
        /// </summary>
        public String Modelo { get; set; } = string.Empty;
        public String Puerto { get; set; } = string.Empty;
        public Int32 Baudrate { get; set; }
        public Int32 Databits { get; set; }
        public String ParityString { get; set; } = string.Empty;
        /// <summary>
        /// Set only by the constructor's switch on ParityString; text that matches no case leaves
        /// the default Parity.None.
        /// </summary>
        public Parity Parity { get; set; }
        public String StopbitsString { get; set; } = string.Empty;
        /// <summary>
        /// Starts as StopBits.One, so an unknown StopbitsString keeps One rather than the enum's
        /// zero value.
        /// </summary>
        public StopBits Stopbits { get; set; } = StopBits.One;
        public String HandshakingString { get; set; } = string.Empty;
        public Handshake Handshaking { get; set; }
        public String TipoBascula { get; set; } = string.Empty;
        public String ComandoLeerPeso { get; set; } = string.Empty;
        public String UnidadLectura { get; set; } = string.Empty;
        public Decimal Capacidad { get; set; }
        public String CapacidadStr { get; set; } = string.Empty;
        /// <summary>
        /// Dividir100 and Dividir100bool come from the same column; Convert.ToBoolean makes any
        /// non-zero number true. ProcesarPeso only checks the bool.
        /// </summary>
        public Int32 Dividir100 { get; set; }
        public Boolean Dividir100bool { get; set; }
        public Int32 Dividir1000 { get; set; }
        public Boolean Dividir1000bool { get; set; }
        public Boolean LecturaExtra { get; set; }
        /// <summary>
        /// Used by LeerPeso only when LecturaExtra is true, as the count of extra readings after
        /// the first.
        /// </summary>
        public Int32 NumeroLecturas { get; set; }
        public String NumeroLecturasStr { get; set; } = string.Empty;
        public Int32 BytesEvento { get; set; }
        public String BytesEventoStr { get; set; } = string.Empty;
        public Int32 EsperarMilisegundosApertura { get; set; }
        public String EsperarMilisegundosAperturaStr { get; set; } = string.Empty;
        public Int32 EsperarMilisegundosLectura { get; set; }
        public String EsperarMilisegundosLecturaStr { get; set; } = string.Empty;
        public Boolean SepararPorEnter { get; set; }
        public Boolean LeerSoloNumeros { get; set; }
        public Boolean SepararPorLetras { get; set; }
        public String Letras { get; set; } = string.Empty;
        public Boolean EliminarSimboloLectura { get; set; }
        public String SimboloLectura { get; set; } = string.Empty;
        public Boolean ValidarDecimales { get; set; }
        /// <summary>
        /// The interval column is stored both as a number and as its text; nothing shown in this
        /// class reads either.
        /// </summary>
        public Int32 IntervaloLecturaPv { get; set; }
        public String IntervaloLecturaPvStr { get; set; } = string.Empty;

        /// <summary>
        /// CONSTRUCTOR SIN PARAMETROS.
        /// </summary>
        public claseBasculasLocal()
        {

        }

        /// <summary>
        /// CONSTRUCTOR CON PARAMETROS.
        /// </summary>
        public claseBasculasLocal(Int32 idbascula)
        {
            // Each construction queries the database. If the table check fails, the method returns
            // early and every property keeps its initializer or default value.
            DataTable Dt = LeerBascula(idbascula);
            if (!ClassAb.DatatableWhithRows(Dt))
            {
                return;
            }
            // Only the first row is used. Convert.ToInt32, ToDecimal and ToBoolean throw on a
            // DBNull column, so a row with a NULL in any converted field makes the constructor
            // fail.
            Modelo = Dt.Rows[0]["bas_modelo"].ToString();
            Puerto = Dt.Rows[0]["bas_puerto"].ToString();
            Baudrate = Convert.ToInt32(Dt.Rows[0]["bas_baudrate"]);
            Databits = Convert.ToInt32(Dt.Rows[0]["bas_databits"]);
            ParityString = Dt.Rows[0]["bas_parity"].ToString();
            StopbitsString = Dt.Rows[0]["bas_stopbits"].ToString();
            HandshakingString = Dt.Rows[0]["bas_handshaking"].ToString();
            TipoBascula = Dt.Rows[0]["bas_tipobascula"].ToString();
            ComandoLeerPeso = Dt.Rows[0]["bas_comandoleerpeso"].ToString();
            UnidadLectura = Dt.Rows[0]["bas_unidadlectura"].ToString();
            Capacidad = Convert.ToDecimal(Dt.Rows[0]["bas_capacidad"]);
            CapacidadStr = Convert.ToString(Dt.Rows[0]["bas_capacidad"]);
            Dividir100 = Convert.ToInt32(Dt.Rows[0]["bas_dividir100"]);
            Dividir100bool = Convert.ToBoolean(Dt.Rows[0]["bas_dividir100"]);
            Dividir1000 = Convert.ToInt32(Dt.Rows[0]["bas_dividir1000"]);
            Dividir1000bool = Convert.ToBoolean(Dt.Rows[0]["bas_dividir1000"]);
            LecturaExtra = Convert.ToBoolean(Dt.Rows[0]["bas_lecturaextra"]);
            NumeroLecturas = Convert.ToInt32(Dt.Rows[0]["bas_numerolecturas"]);
            NumeroLecturasStr = Dt.Rows[0]["bas_numerolecturas"].ToString();
            BytesEvento = Convert.ToInt32(Dt.Rows[0]["bas_bytesevento"]);
            BytesEventoStr = Dt.Rows[0]["bas_bytesevento"].ToString();
            EsperarMilisegundosApertura = Convert.ToInt32(Dt.Rows[0]["bas_esperarmilisegundosapertura"]);
            EsperarMilisegundosAperturaStr = Dt.Rows[0]["bas_esperarmilisegundosapertura"].ToString();
            EsperarMilisegundosLectura = Convert.ToInt32(Dt.Rows[0]["bas_esperarmilisegundoslectura"]);
            EsperarMilisegundosLecturaStr = Dt.Rows[0]["bas_esperarmilisegundoslectura"].ToString();
            SepararPorEnter = Convert.ToBoolean(Dt.Rows[0]["bas_separarporenter"]);
            LeerSoloNumeros = Convert.ToBoolean(Dt.Rows[0]["bas_leersolonumeros"]);
            SepararPorLetras = Convert.ToBoolean(Dt.Rows[0]["bas_separarporletras"]);
            Letras = Dt.Rows[0]["bas_letras"].ToString();
            EliminarSimboloLectura = Convert.ToBoolean(Dt.Rows[0]["bas_eliminarsimbololectura"]);
            SimboloLectura = Dt.Rows[0]["bas_simbololectura"].ToString();
            ValidarDecimales = Convert.ToBoolean(Dt.Rows[0]["bas_validardecimales"]);
            IntervaloLecturaPv = Convert.ToInt32(Dt.Rows[0]["bas_intervalolecturapv"]);
            IntervaloLecturaPvStr = Convert.ToString(Dt.Rows[0]["bas_intervalolecturapv"]);

            // The stored text must match an enum name exactly, case included; any other text
            // leaves the property as it was.
            switch (ParityString)
            {
                case "None":
                    Parity = Parity.None;
                    break;
                case "Even":
                    Parity = Parity.Even;
                    break;
                case "Mark":
                    Parity = Parity.Mark;
                    break;
                case "Odd":
                    Parity = Parity.Odd;
                    break;
                case "Space":
                    Parity = Parity.Space;
                    break;
            }

            // "None" is accepted here as well as the other stop-bit names. Unmatched text keeps
            // the StopBits.One initializer.
            switch (StopbitsString)
            {
                case "None":
                    Stopbits = StopBits.None;
                    break;
                case "One":
                    Stopbits = StopBits.One;
                    break;
                case "OnePointFive":
                    Stopbits = StopBits.OnePointFive;
                    break;
                case "Two":
                    Stopbits = StopBits.Two;
                    break;
            }

            // Unmatched text leaves Handshaking at its default, Handshake.None.
            switch (HandshakingString)
            {
                case "None":
                    Handshaking = Handshake.None;
                    break;
                case "RequestToSend":
                    Handshaking = Handshake.RequestToSend;
                    break;
                case "RequestToSendXOnXOff":
                    Handshaking = Handshake.RequestToSendXOnXOff;
                    break;
                case "XOnXOff":
                    Handshaking = Handshake.XOnXOff;
                    break;
            }
        }

        /// <summary>
        /// ESCAPAR COMILLAS PARA TEXTO SQL.
        /// </summary>
        private String Texto(String valor)
        {
            // Doubles each single quote so a value can sit inside '...' in the SQL text, so
            // O'Brien becomes O''Brien. Null stays null, and AppendFormat writes null as an empty
            // string, giving ''.
            return valor?.Replace("'", "''");
        }

        /// <summary>
        /// INSERTAR EN TABLA.
        /// </summary>
        public bool InsertBascula(Int32 idbascula
                                    , String modelo
                                    , String puerto
                                    , Int32 baudrate
                                    , Int32 databits
                                    , String parity
                                    , String stopbits
                                    , String handshaking
                                    , String tipobascula
                                    , String comandoleerpeso
                                    , String unidadlectura
                                    , Decimal capacidad
                                    , Int32 dividir100
                                    , Int32 dividir1000
                                    , Int32 lecturaextra
                                    , Int32 numerolecturas
                                    , Int32 bytesevento
                                    , Int32 esperarmilisegundosapertura
                                    , Int32 esperarmilisegundoslectura
                                    , Int32 separarporenter
                                    , Int32 leersolonumeros
                                    , Int32 separarporletras
                                    , String letras
                                    , Int32 eliminarsimbololectura
                                    , String simbololectura
                                    , Int32 validardecimales
                                    , Int32 intervalolecturapv
                                    , Int32 activa)
        {
            // Builds one INSERT text with every value written in. The column list and the VALUES
            // list must stay in the same order and count, 28 each, or values land in the wrong
            // columns.
            StringBuilder Sql = new StringBuilder();
            Sql.AppendLine("INSERT zzbasculas (");
            Sql.AppendLine("bas_id, ");
            Sql.AppendLine("bas_modelo, ");
            Sql.AppendLine("bas_puerto, ");
            Sql.AppendLine("bas_baudrate, ");
            Sql.AppendLine("bas_databits, ");
            Sql.AppendLine("bas_parity, ");
            Sql.AppendLine("bas_stopbits, ");
            Sql.AppendLine("bas_handshaking, ");
            Sql.AppendLine("bas_tipobascula, ");
            Sql.AppendLine("bas_comandoleerpeso, ");
            Sql.AppendLine("bas_unidadlectura, ");
            Sql.AppendLine("bas_capacidad, ");
            Sql.AppendLine("bas_dividir100, ");
            Sql.AppendLine("bas_dividir1000, ");
            Sql.AppendLine("bas_lecturaextra, ");
            Sql.AppendLine("bas_numerolecturas, ");
            Sql.AppendLine("bas_bytesevento, ");
            Sql.AppendLine("bas_esperarmilisegundosapertura, ");
            Sql.AppendLine("bas_esperarmilisegundoslectura, ");
            Sql.AppendLine("bas_separarporenter, ");
            Sql.AppendLine("bas_leersolonumeros, ");
            Sql.AppendLine("bas_separarporletras, ");
            Sql.AppendLine("bas_letras, ");
            Sql.AppendLine("bas_eliminarsimbololectura, ");
            Sql.AppendLine("bas_simbololectura, ");
            Sql.AppendLine("bas_validardecimales, ");
            Sql.AppendLine("bas_intervalolecturapv, ");
            Sql.AppendLine("bas_activa");
            Sql.AppendLine(") VALUES (");
            // Values are written straight into the SQL text. The decimal capacity is formatted
            // with the invariant culture, so its separator is always a dot.
            Sql.AppendFormat("{0},", idbascula).AppendLine();
            // String values are wrapped in single quotes after Texto doubles any quote inside
            // them; numeric values go in bare.
            Sql.AppendFormat("'{0}',", Texto(modelo)).AppendLine();
            Sql.AppendFormat("'{0}',", Texto(puerto)).AppendLine();
            Sql.AppendFormat("{0},", baudrate).AppendLine();
            Sql.AppendFormat("{0},", databits).AppendLine();
            Sql.AppendFormat("'{0}',", Texto(parity)).AppendLine();
            Sql.AppendFormat("'{0}',", Texto(stopbits)).AppendLine();
            Sql.AppendFormat("'{0}',", Texto(handshaking)).AppendLine();
            Sql.AppendFormat("'{0}',", Texto(tipobascula)).AppendLine();
            Sql.AppendFormat("'{0}',", Texto(comandoleerpeso)).AppendLine();
            Sql.AppendFormat("'{0}',", Texto(unidadlectura)).AppendLine();
            Sql.AppendFormat(CultureInfo.InvariantCulture, "{0},", capacidad).AppendLine();
            Sql.AppendFormat("{0},", dividir100).AppendLine();
            Sql.AppendFormat("{0},", dividir1000).AppendLine();
            Sql.AppendFormat("{0},", lecturaextra).AppendLine();
            Sql.AppendFormat("{0},", numerolecturas).AppendLine();
            Sql.AppendFormat("{0},", bytesevento).AppendLine();
            Sql.AppendFormat("{0},", esperarmilisegundosapertura).AppendLine();
            Sql.AppendFormat("{0},", esperarmilisegundoslectura).AppendLine();
            Sql.AppendFormat("{0},", separarporenter).AppendLine();
            Sql.AppendFormat("{0},", leersolonumeros).AppendLine();
            Sql.AppendFormat("{0},", separarporletras).AppendLine();
            // No line break follows this value, so the next one shares its line, which does not
            // change the SQL.
            Sql.AppendFormat("'{0}',", Texto(letras));
            Sql.AppendFormat("{0},", eliminarsimbololectura).AppendLine();
            Sql.AppendFormat("'{0}',", Texto(simbololectura)).AppendLine();
            Sql.AppendFormat("{0},", validardecimales).AppendLine();
            Sql.AppendFormat("{0},", intervalolecturapv).AppendLine();
            Sql.AppendFormat("{0}", activa).AppendLine();
            Sql.AppendLine(");");
            // The bool from EjecutarNonQuery on the local connection is returned as the result.
            return ClassC.EjecutarNonQuery(Sql.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// ACTUALIZAR TABLA.
        /// </summary>
        public bool UpdateBascula(Int32 idbascula
                                    , String modelo
                                    , String puerto
                                    , Int32 baudrate
                                    , Int32 databits
                                    , String parity
                                    , String stopbits
                                    , String handshaking
                                    , String tipobascula
                                    , String comandoleerpeso
                                    , String unidadlectura
                                    , Decimal capacidad
                                    , Int32 dividir100
                                    , Int32 dividir1000
                                    , Int32 lecturaextra
                                    , Int32 numerolecturas
                                    , Int32 bytesevento
                                    , Int32 esperarmilisegundosapertura
                                    , Int32 esperarmilisegundoslectura
                                    , Int32 separarporenter
                                    , Int32 leersolonumeros
                                    , Int32 separarporletras
                                    , String letras
                                    , Int32 eliminarsimbololectura
                                    , String simbololectura
                                    , Int32 validardecimales
                                    , Int32 intervalolecturapv)
        {
            // Rewrites every setting of the row with id idbascula; bas_activa is not touched here,
            // only by the two-argument overload.
            StringBuilder Sql = new StringBuilder();
            Sql.AppendLine("UPDATE zzbasculas SET ");
            Sql.AppendFormat("bas_modelo = '{0}', ", Texto(modelo)).AppendLine();
            Sql.AppendFormat("bas_puerto = '{0}', ", Texto(puerto)).AppendLine();
            Sql.AppendFormat("bas_baudrate = {0}, ", baudrate).AppendLine();
            Sql.AppendFormat("bas_databits = {0}, ", databits).AppendLine();
            Sql.AppendFormat("bas_parity = '{0}', ", Texto(parity)).AppendLine();
            Sql.AppendFormat("bas_stopbits = '{0}', ", Texto(stopbits)).AppendLine();
            Sql.AppendFormat("bas_handshaking = '{0}', ", Texto(handshaking)).AppendLine();
            Sql.AppendFormat("bas_tipobascula = '{0}', ", Texto(tipobascula)).AppendLine();
            Sql.AppendFormat("bas_comandoleerpeso = '{0}', ", Texto(comandoleerpeso)).AppendLine();
            Sql.AppendFormat("bas_unidadlectura = '{0}', ", Texto(unidadlectura)).AppendLine();
            // Formatting with the invariant culture makes 30.5 always come out as "30.5" whatever
            // the machine's decimal separator.
            Sql.AppendFormat(CultureInfo.InvariantCulture, "bas_capacidad = {0}, ", capacidad).AppendLine();
            Sql.AppendFormat("bas_dividir100 = {0}, ", dividir100).AppendLine();
            Sql.AppendFormat("bas_dividir1000 = {0}, ", dividir1000).AppendLine();
            Sql.AppendFormat("bas_lecturaextra = {0}, ", lecturaextra).AppendLine();
            Sql.AppendFormat("bas_numerolecturas = {0}, ", numerolecturas).AppendLine();
            Sql.AppendFormat("bas_bytesevento = {0}, ", bytesevento).AppendLine();
            Sql.AppendFormat("bas_esperarmilisegundosapertura = {0}, ", esperarmilisegundosapertura).AppendLine();
            Sql.AppendFormat("bas_esperarmilisegundoslectura = {0}, ", esperarmilisegundoslectura).AppendLine();
            Sql.AppendFormat("bas_separarporenter = {0}, ", separarporenter).AppendLine();
            Sql.AppendFormat("bas_leersolonumeros = {0}, ", leersolonumeros).AppendLine();
            Sql.AppendFormat("bas_separarporletras = {0}, ", separarporletras).AppendLine();
            Sql.AppendFormat("bas_letras = '{0}', ", Texto(letras));
            Sql.AppendFormat("bas_eliminarsimbololectura = {0}, ", eliminarsimbololectura).AppendLine();
            Sql.AppendFormat("bas_simbololectura = '{0}', ", Texto(simbololectura)).AppendLine();
            Sql.AppendFormat("bas_validardecimales = {0}, ", validardecimales).AppendLine();
            // This is the last SET item, so it has no trailing comma before WHERE.
            Sql.AppendFormat("bas_intervalolecturapv = {0} ", intervalolecturapv).AppendLine();
            Sql.AppendFormat("WHERE bas_id = {0};", idbascula).AppendLine();
            return ClassC.EjecutarNonQuery(Sql.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// ACTUALIZAR TABLA.
        /// </summary>
        public bool UpdateBascula(Int32 idbascula, Int32 activa)
        {
            StringBuilder Sql = new StringBuilder();
            // Both statements go in one batch. The first clears the flag on every scale, then the
            // second sets it on one, so activa 1 leaves exactly that scale active and activa 0
            // leaves none. BasculaActiva relies on this to find a single row.
            Sql.AppendLine("UPDATE zzbasculas SET bas_activa = 0;");

            Sql.AppendFormat("UPDATE zzbasculas SET ");
            Sql.AppendFormat("bas_activa = {0} ", activa).AppendLine();
            Sql.AppendFormat("WHERE bas_id = {0};", idbascula).AppendLine();
            return ClassC.EjecutarNonQuery(Sql.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// ELIMINAR DE TABLA.
        /// </summary>
        public bool DeleteBascula(Int32 idbascula)
        {
            // Removes the row with that id; an id that does not exist deletes nothing.
            StringBuilder Sql = new StringBuilder();
            Sql.AppendLine("DELETE FROM zzbasculas ");
            Sql.AppendFormat("WHERE bas_id = {0};", idbascula).AppendLine();
            return ClassC.EjecutarNonQuery(Sql.ToString(), ClassAb.Clocal);
        }

        public Int32 SiguienteIdBascula()
        {
            StringBuilder Sql = new StringBuilder();
            // ISNULL turns the NULL maximum of an empty table into 0, so the first id is 1; with
            // ids up to 7 the next is 8.
            Sql.AppendFormat("SELECT ISNULL(MAX(bas_id), 0) + 1 FROM zzbasculas;");
            return ClassC.LeerIntLocal(Sql.ToString());
        }

        public Int32 BasculaActiva()
        {
            // Looks up the id of the scale flagged active. Because the two-argument UpdateBascula
            // clears every other flag, at most one row matches when flags are set only through it.
            StringBuilder Sql = new StringBuilder();
            Sql.AppendLine("SELECT ");
            Sql.AppendLine("bas_id ");
            Sql.AppendLine("FROM zzbasculas ");
            Sql.AppendLine("WHERE bas_activa = 1;");
            return ClassC.LeerIntLocal(Sql.ToString());
        }

        public DataTable LeerBascula(Int32 idbascula)
        {
            StringBuilder Sql = new StringBuilder();
            // LeerBascula returns the whole row the constructor reads its columns from.
            Sql.AppendLine("SELECT * ");
            Sql.AppendLine("FROM zzbasculas ");
            Sql.AppendFormat("WHERE bas_id = {0};", idbascula).AppendLine();
            return ClassC.LeerTablaLocal(Sql.ToString());
        }

        public DataTable LeerBasculas()
        {
            StringBuilder Sql = new StringBuilder();
            Sql.AppendLine("SELECT * ");
            Sql.AppendLine("FROM zzbasculas ");
            // Lists all scales ordered by model name, active or not.
            Sql.AppendLine("ORDER BY bas_modelo ASC;");
            return ClassC.LeerTablaLocal(Sql.ToString());
        }

        public Decimal LeerPeso3times(Int32 idbascula)
        {
            // Tries up to three times and stops at the first positive weight. After each
            // non-positive result it waits 300 ms, the last attempt included, and then returns the
            // last value, which may be zero.
            Decimal Peso = new Decimal();
            for (Int32 i = 0; i < 3; i++)
            {
                Peso = this.LeerPeso(idbascula);
                if (Peso > 0)
                    break;
                this.Wait(300);
            }
            return Peso;
        }

        /// <summary>
        /// Busy-waits by checking the clock in a loop until ms milliseconds have passed, keeping
        /// the thread occupied the whole time.
        /// </summary>
        private void Wait(Int32 ms)
        {
            DateTime Start = DateTime.Now;
            TimeSpan Diferencia;
            do
            {
                Diferencia = DateTime.Now - Start;
            } while (Diferencia.TotalMilliseconds < ms);
        }

        /// <summary>
        /// LEY DATO DE LA BASCULA DEVOLVIENDO N PUERTO.
        /// </summary>
        public String LeerPuerto(Int32 idbascula)
        {
            // Returns the raw port text without weight parsing. It is empty when the id is not
            // positive, the scale has no port, or TipoBascula is neither "NORMAL" nor "CONTINUA".
            String PuertoBascula = String.Empty;
            if (!(idbascula > 0))
            {
                return PuertoBascula;
            }

            // Loads the scale's settings from the database again instead of using this instance's
            // properties.
            claseBasculasLocal Bascula = new claseBasculasLocal(idbascula);
            if (!(Bascula.Puerto.Length > 0))
            {
                return PuertoBascula;
            }

            // "NORMAL" scales are sent a command and answer, while "CONTINUA" scales are only
            // listened to. The match is exact and case-sensitive.
            switch(Bascula.TipoBascula)
            {
                case "NORMAL":
                    PuertoBascula = this.MandarComando(Bascula); break;
                case "CONTINUA":
                    PuertoBascula = this.LeerPuertoBase(Bascula); break;
            }
            return PuertoBascula;
        }

        /// <summary>
        /// LEY DATO DE LA BASCULA.
        /// </summary>
        public Decimal LeerPeso(Int32 idbascula)
        {
            // An id of zero or below returns zero without touching the database or the port.
            if (!(idbascula > 0))
            {
                return Decimal.Zero;
            }

            Decimal Peso = new Decimal();
            try
            {
                // A fresh instance holds the scale's stored settings; any exception from loading
                // or reading is caught below, and Peso keeps what it last held.
                claseBasculasLocal Bascula = new claseBasculasLocal(idbascula);

                //--- Leer la primera lectura ---
                Peso = this.LeerPesoBase(Bascula);

                // Without extra readings the first result is returned.
                if (!Bascula.LecturaExtra)
                {
                    return Peso;
                }
                // With extra readings enabled, NumeroLecturas more reads are made and only the
                // last one is kept, so 2 gives three reads in all, returning the third. With 0 the
                // first read stands.
                for (Int32 i = 0; i < Bascula.NumeroLecturas; i++)
                {
                    Peso = this.LeerPesoBase(Bascula);
                }
            }
            catch (Exception) { }

            return Peso;
        }

        /// <summary>
        /// LEY DATO DE LA BASCULA.
        /// </summary>
        private Decimal LeerPesoBase(claseBasculasLocal bascula)
        {
            Decimal Peso = new Decimal();
            try
            {
                String PesoBascula = String.Empty;
                // The weight text comes from the port helper chosen by TipoBascula; an unknown
                // type leaves it empty, and ProcesarPeso then returns zero.
                switch (bascula.TipoBascula)
                {
                    case "NORMAL":
                        PesoBascula = this.MandarComando(bascula); break;
                    case "CONTINUA":
                        PesoBascula = this.LeerPuertoBase(bascula); break;
                }

                //--- Procesar el peso ---
                Peso = this.ProcesarPeso(bascula, PesoBascula);
            }
            catch (Exception) { }
            return Peso;
        }

        /// <summary>
        /// MANDAR COMANDO Y LEER PESO DE LA BASCULA.
        /// </summary>
        private String MandarComando(claseBasculasLocal bascula)
        {
            // Any exception inside the port helper is caught, and the empty string is returned in
            // that case.
            String Respuesta = string.Empty;
            try
            {
                // EscribirData is given the whole settings object. The reply is read from
                // _DataReaded after the call, so the call must finish before the read.
                claseSerialPort SerialPort = new claseSerialPort();
                SerialPort.EscribirData(bascula);
                Respuesta = SerialPort._DataReaded;
                SerialPort.Dispose();
            }
            catch (Exception) { }
            return Respuesta;
        }

        /// <summary>
        /// ABRIR PUERTO Y LEER PESO DE LA BASCULA.
        /// </summary>
        private String LeerPuertoBase(claseBasculasLocal bascula)
        {
            String Respuesta = string.Empty;
            try
            {
                claseSerialPort SerialPort = new claseSerialPort();
                // Same as MandarComando, but LeerData is called and no command is written, as fits
                // a scale that sends continuously.
                SerialPort.LeerData(bascula);
                Respuesta = SerialPort._DataReaded;
                SerialPort.Dispose();
            }
            catch (Exception) { }
            return Respuesta;
        }

        /// <summary>
        /// PROCESAR EL PESO DE LA BASCULA.
        /// </summary>
        public Decimal ProcesarPeso(claseBasculasLocal bascula, String peso)
        {
            // Turns raw scale text into a weight between zero and Capacidad, returning zero
            // whenever any step finds nothing usable. Commas become dots, and an optional symbol
            // is removed. The text is optionally split, the first piece is optionally reduced to
            // digits, and then it is converted and checked. For example "12,500 kg" with splitting
            // on letters keeps "12.500" before conversion.
            Decimal Cantidad = new Decimal();
            if (!(peso.Length > 0))
            {
                return Decimal.Zero;
            }
            // Commas become dots before conversion, so "12,5" and "12.5" are treated alike.
            String PesoLimpio = peso.Replace(",", ".");

            if (bascula.EliminarSimboloLectura)
            {
                // Every occurrence of the configured symbol is removed; it is done only when the
                // flag is on.
                PesoLimpio = PesoLimpio.Replace(bascula.SimboloLectura, String.Empty);
            }

            String[] Splite_ = {PesoLimpio};
            // Splitting happens only when a split by letters or by line breaks is enabled, using
            // the separators ClassAb.SetSeparador builds from the settings. Empty pieces are
            // dropped, so text made only of separators ends with no pieces and returns zero.
            if (bascula.SepararPorLetras || bascula.SepararPorEnter)
            {
                String[] Caracter = ClassAb.SetSeparador(bascula);
                Splite_ = PesoLimpio.Split(Caracter, StringSplitOptions.RemoveEmptyEntries);
            }

            if (!(Splite_.Length > 0))
            {
                return Decimal.Zero;
            }

            // Only the first piece is used, trimmed; later pieces, such as a unit or a second
            // reading, are ignored.
            String Datos_ = Splite_[0].Trim();
            if (bascula.LeerSoloNumeros)
            {
                Datos_ = ClassAb.GetSoloNumeros(Splite_[0].Trim());
            }

            // Conversion is done by ClassAb.Dec0; a result of zero or below returns zero at once.
            Cantidad = ClassAb.Dec0(Datos_);
            if (!(Cantidad > 0))
            {
                return Decimal.Zero;
            }

            Boolean PuedeDividir = true;
            // The check runs on Cantidad.ToString(), which follows the current culture, split only
            // on a dot. With "12.500", three decimals and six characters give true, and "12.50"
            // passes too (two decimals, five characters). With "2.5", one decimal fails, so
            // Cantidad becomes 0 and no division happens.
            if (bascula.ValidarDecimales)
            {
                String CantidadStr = Cantidad.ToString();
                String[] SpPunto = CantidadStr.Split(new String[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                String Decimales = ClassAb.StringArray(SpPunto, 1);
                PuedeDividir = (Decimales.Length == 3 && CantidadStr.Length >= 5) || (Decimales.Length == 2 && CantidadStr.Length >= 4);
                if (!PuedeDividir)
                {
                    Cantidad = new Decimal();
                }
            }

            // At most one division is applied: PuedeDividir goes false after the first, and 1000
            // is checked before 100, so with both flags set only the 1000 step runs.
            if (PuedeDividir && bascula.Dividir1000bool)
            {
                PuedeDividir = false;
                Cantidad = ClassAb.CantidadDividida(Cantidad, 1000);
            }

            if (PuedeDividir && bascula.Dividir100bool)
            {
                PuedeDividir = false;
                Cantidad = ClassAb.CantidadDividida(Cantidad, 100);
            }

            // Any value above the capacity becomes zero, so with Capacidad 30 a reading of 45
            // gives 0. A Capacidad of 0 makes every weight zero.
            Cantidad = ((Cantidad >= Decimal.Zero) && (Cantidad <= bascula.Capacidad)) ? Cantidad : Decimal.Zero;
            return Cantidad;
        }
        #endregion
    }
}
