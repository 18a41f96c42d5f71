/*
 * Loads, holds and prepares for saving one branch's label printer settings, all kept in the table
 * sucursalesetiquetasbixolon. The constructor that takes a branch id calls LeerEtiquetas, which
 * runs a SELECT through ClassC on the ClassAb.Clocal connection. It then copies the first returned
 * row into the properties, one column at a time. InsertEtiquetasBase and DeleteEtiquetasBase only
 * build SQL text from their arguments, so a caller must run that text elsewhere. The insert adds a
 * row without looking for an existing one, and the SELECT has no ORDER BY, so running the branch's
 * delete text before its insert text keeps exactly one row for the constructor to read.
 */
using System;
using System.Text;

namespace ZalviVan
{
    /// <summary>
    /// Holds one branch's label printer settings, as read from one row of
    /// sucursalesetiquetasbixolon. Each numeric setting shown in text boxes has a twin Str property
    /// that keeps the column's value as text, so the display keeps the database's own formatting.
    /// </summary>
    public class claseEtiquetasBixolon
    {
        /// <summary>
        /// Filled from eb_idsucursal of the loaded row. It equals the id passed to the constructor
        /// when a row was found, because the query filters on that column, and stays 0 when none
        /// was.
        /// </summary>
        public int IdSucursal { get; set; } = 0;
        public int Interface { get; set; } = 0;
        /// <summary>
        /// The label dimensions and margins are the only decimal settings. They are also the only
        /// values the insert formats with an explicit culture.
        /// </summary>
        public decimal EtiquetaBase { get; set; } = 0.0M;
        /// <summary>
        /// Like every Str property, this is set only by the loading constructor.
        /// InsertEtiquetasBase takes the decimal or int form, so a change made only to a Str value
        /// is never saved.
        /// </summary>
        public string EtiquetaBaseStr { get; set; } = String.Empty;
        public decimal EtiquetaAlto { get; set; } = 0.0M;
        /// <summary>
        /// The decimal and Str forms are separate properties. Setting one does not change the
        /// other, so they agree only right after loading.
        /// </summary>
        public string EtiquetaAltoStr { get; set; } = String.Empty;
        public decimal MargenHorizontal { get; set; } = 0.0M;
        public string MargenHorizontalStr { get; set; } = String.Empty;
        public decimal MargenVertical { get; set; } = 0.0M;
        public string MargenVerticalStr { get; set; } = String.Empty;
        /// <summary>
        /// Int settings without a Str twin are read and saved only in their numeric form.
        /// </summary>
        public int Velocidad { get; set; } = 0;
        public int Densidad { get; set; } = 0;
        public int Orientacion { get; set; } = 0;
        public int SensorTipo { get; set; } = 0;
        public int SensorTamano { get; set; } = 0;
        public int ModoOperacion { get; set; } = 0;
        public int CortarCada { get; set; } = 0;
        public int AlimentacionInversa { get; set; } = 0;
        public int CaracterSet { get; set; } = 0;
        public int Pagina { get; set; } = 0;
        public int Compensar { get; set; } = 0;
        public int TipoImpresion { get; set; } = 0;
        public int Copias { get; set; } = 0;
        public string CopiasStr { get; set; } = String.Empty;
        public int Rotacion { get; set; } = 0;
        public bool ColumnaDos { get; set; } = false;
        public int ColumnaRenglones { get; set; } = 0;
        public string ColumnaRenglonesStr { get; set; } = String.Empty;
        public int ColumnaMargen { get; set; } = 0;
        public string ColumnaMargenStr { get; set; } = String.Empty;

        public bool ImprimirCliente { get; set; } = false;

        /// <summary>
        /// Font-name setting with no Str twin because it is already text. Each of the five text
        /// sections (cliente, articulo, info, codigo, precio) has one.
        /// </summary>
        public string ClienteLetra { get; set; } = String.Empty;

        public int ClienteTamano { get; set; } = 0;
        public string ClienteTamanoStr { get; set; } = String.Empty;
        public int ClienteEspacio { get; set; } = 0;
        public string ClienteEspacioStr { get; set; } = String.Empty;
        public bool ClienteItalica { get; set; } = false;
        public bool ClienteBold { get; set; } = false;
        public bool ClienteSubrayada { get; set; } = false;

        public string ArticuloLetra { get; set; } = String.Empty;
        public int ArticuloTamano { get; set; } = 0;
        public string ArticuloTamanoStr { get; set; } = String.Empty;
        public int ArticuloEspacio { get; set; } = 0;
        public string ArticuloEspacioStr { get; set; } = String.Empty;
        public bool ArticuloItalica { get; set; } = false;
        public bool ArticuloBold { get; set; } = false;
        public bool ArticuloSubrayada { get; set; } = false;

        public string InfoLetra { get; set; } = String.Empty;
        public int InfoTamano { get; set; } = 0;
        public string InfoTamanoStr { get; set; } = String.Empty;
        public int InfoEspacio { get; set; } = 0;
        public string InfoEspacioStr { get; set; } = String.Empty;
        public bool InfoItalica { get; set; } = false;
        public bool InfoBold { get; set; } = false;
        public bool InfoSubrayada { get; set; } = false;

        /// <summary>
        /// Unlike its neighbours in this group, Cb has no Str twin, so any display of it comes from
        /// the int itself.
        /// </summary>
        public int Cb { get; set; } = 0;
        public int CbAncho { get; set; } = 0;
        public string CbAnchoStr { get; set; } = String.Empty;
        public int CbBase { get; set; } = 0;
        public string CbBaseStr { get; set; } = String.Empty;
        public int CbAltura { get; set; } = 0;
        public string CbAlturaStr { get; set; } = String.Empty;
        public int CbEspacio { get; set; } = 0;
        public string CbEspacioStr { get; set; } = String.Empty;
        public int CbMargen { get; set; } = 0;
        public string CbMargenStr { get; set; } = String.Empty;

        public bool ImprimirCodigo { get; set; } = false;
        public string CodigoLetra { get; set; } = String.Empty;
        public int CodigoTamano { get; set; } = 0;
        public string CodigoTamanoStr { get; set; } = String.Empty;
        public int CodigoEspacio { get; set; } = 0;
        public string CodigoEspacioStr { get; set; } = String.Empty;
        public int CodigoMargen { get; set; } = 0;
        public string CodigoMargenStr { get; set; } = String.Empty;
        public bool CodigoItalica { get; set; } = false;
        public bool CodigoBold { get; set; } = false;
        public bool CodigoSubrayada { get; set; } = false;

        public string PrecioLetra { get; set; } = String.Empty;
        public int PrecioTamano { get; set; } = 0;
        public string PrecioTamanoStr { get; set; } = String.Empty;
        public int PrecioEspacio { get; set; } = 0;
        public string PrecioEspacioStr { get; set; } = String.Empty;
        public int PrecioMargen { get; set; } = 0;
        public string PrecioMargenStr { get; set; } = String.Empty;
        public bool PrecioItalica { get; set; } = false;
        public bool PrecioBold { get; set; } = false;
        public bool PrecioSubrayada { get; set; } = false;

        /// <summary>
        /// Read from eb_posicion1 to eb_posicion3. These have no Str twins and are the last columns
        /// in both insert lists.
        /// </summary>
        public int Posicion1 { get; set; } = 0;
        public int Posicion2 { get; set; } = 0;
        public int Posicion3 { get; set; } = 0;

        /// <summary>
        /// Field initializers run before any constructor body, so ClassAb and ClassC already exist
        /// when the loading constructor calls LeerEtiquetas. ClassAb supplies both the row check
        /// and the Clocal connection value.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Runs the SELECT in LeerEtiquetas. Every instance creates its own, including instances
        /// built with the empty constructor that never query.
        /// </summary>
        private claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Leaves every setting at its default of zero, false or empty. Use this constructor to
        /// build a new configuration before it is saved.
        /// </summary>
        public claseEtiquetasBixolon()
        {

        }

        /// <summary>
        /// Loads the settings of branch idsucursal. If the branch has no row, the object keeps
        /// every default, the same as the empty constructor. If there are several rows, only the
        /// first one is used.
        /// </summary>
        public claseEtiquetasBixolon(int idsucursal)
        {
            // The query runs during construction, so building an object this way needs access to
            // the Clocal database. The returned table is used only here and is not kept.
            System.Data.DataTable dtbl = LeerEtiquetas(idsucursal);
            // Guards the Rows[0] reads below, which would throw on an empty table.
            if (ClassAb.DatatableWhithRows(dtbl))
            {
                // System.Convert.ToInt32, ToDecimal and ToBoolean throw on a DBNull column, while
                // Convert.ToString turns DBNull into an empty string. So a NULL in any int,
                // decimal or bool column makes the constructor throw.
                IdSucursal = System.Convert.ToInt32(dtbl.Rows[0]["eb_idsucursal"]);
                // Columns are looked up by name. Renaming one in the table without changing its
                // string here makes the DataRow indexer throw an ArgumentException.
                Interface = System.Convert.ToInt32(dtbl.Rows[0]["eb_interface"]);
                EtiquetaBase = System.Convert.ToDecimal(dtbl.Rows[0]["eb_etiquetabase"]);
                // Read from the same column as the decimal above, so both forms always describe
                // one stored value.
                EtiquetaBaseStr = System.Convert.ToString(dtbl.Rows[0]["eb_etiquetabase"]);
                EtiquetaAlto = System.Convert.ToDecimal(dtbl.Rows[0]["eb_etiquetaalto"]);
                // Convert.ToString uses the current culture. On a machine whose culture uses a
                // comma separator, a stored 50.5 reads as "50,5" here, while EtiquetaAlto still
                // holds 50.5.
                EtiquetaAltoStr = System.Convert.ToString(dtbl.Rows[0]["eb_etiquetaalto"]);
                MargenHorizontal = System.Convert.ToDecimal(dtbl.Rows[0]["eb_margenhorizontal"]);
                MargenHorizontalStr = System.Convert.ToString(dtbl.Rows[0]["eb_margenhorizontal"]);
                MargenVertical = System.Convert.ToDecimal(dtbl.Rows[0]["eb_margenvertical"]);
                MargenVerticalStr = System.Convert.ToString(dtbl.Rows[0]["eb_margenvertical"]);
                // If a column read with ToInt32 held a fraction, Convert.ToInt32 rounds a half to
                // the even neighbour. So 2.5 gives 2 and 3.5 gives 4.
                Velocidad = System.Convert.ToInt32(dtbl.Rows[0]["eb_velocidad"]);
                Densidad = System.Convert.ToInt32(dtbl.Rows[0]["eb_densidad"]);
                Orientacion = System.Convert.ToInt32(dtbl.Rows[0]["eb_orientacion"]);
                SensorTipo = System.Convert.ToInt32(dtbl.Rows[0]["eb_sensortipo"]);
                SensorTamano = System.Convert.ToInt32(dtbl.Rows[0]["eb_sensortamano"]);
                ModoOperacion = System.Convert.ToInt32(dtbl.Rows[0]["eb_modooperacion"]);
                CortarCada = System.Convert.ToInt32(dtbl.Rows[0]["eb_cortarcada"]);
                AlimentacionInversa = System.Convert.ToInt32(dtbl.Rows[0]["eb_alimentacioninversa"]);
                CaracterSet = System.Convert.ToInt32(dtbl.Rows[0]["eb_caracterset"]);
                Pagina = System.Convert.ToInt32(dtbl.Rows[0]["eb_pagina"]);
                Compensar = System.Convert.ToInt32(dtbl.Rows[0]["eb_compensar"]);
                TipoImpresion = System.Convert.ToInt32(dtbl.Rows[0]["eb_tipoimpresion"]);
                Copias = System.Convert.ToInt32(dtbl.Rows[0]["eb_copias"]);
                CopiasStr = System.Convert.ToString(dtbl.Rows[0]["eb_copias"]);
                Rotacion = System.Convert.ToInt32(dtbl.Rows[0]["eb_rotacion"]);
                // The boolean columns are stored as numbers (the insert writes 0 or 1), and
                // Convert.ToBoolean treats any non-zero value as true.
                ColumnaDos = System.Convert.ToBoolean(dtbl.Rows[0]["eb_columnados"]);
                ColumnaRenglones = System.Convert.ToInt32(dtbl.Rows[0]["eb_columnarenglones"]);
                ColumnaRenglonesStr = System.Convert.ToString(dtbl.Rows[0]["eb_columnarenglones"]);
                ColumnaMargen = System.Convert.ToInt32(dtbl.Rows[0]["eb_columnamargen"]);
                ColumnaMargenStr = System.Convert.ToString(dtbl.Rows[0]["eb_columnamargen"]);
                ImprimirCliente = System.Convert.ToBoolean(dtbl.Rows[0]["eb_imprimircliente"]);
                // Font names are taken as stored. The insert's escaping applies only inside the
                // statement text, so the database, and this value, hold the name as it was typed.
                ClienteLetra = System.Convert.ToString(dtbl.Rows[0]["eb_clienteletra"]);
                ClienteTamano = System.Convert.ToInt32(dtbl.Rows[0]["eb_clientetamano"]);
                ClienteTamanoStr = System.Convert.ToString(dtbl.Rows[0]["eb_clientetamano"]);
                ClienteEspacio = System.Convert.ToInt32(dtbl.Rows[0]["eb_clienteespacio"]);
                ClienteEspacioStr = System.Convert.ToString(dtbl.Rows[0]["eb_clienteespacio"]);
                ClienteItalica = System.Convert.ToBoolean(dtbl.Rows[0]["eb_clienteitalica"]);
                ClienteBold = System.Convert.ToBoolean(dtbl.Rows[0]["eb_clientebold"]);
                ClienteSubrayada = System.Convert.ToBoolean(dtbl.Rows[0]["eb_clientesubrayada"]);
                ArticuloLetra = System.Convert.ToString(dtbl.Rows[0]["eb_articuloletra"]);
                ArticuloTamano = System.Convert.ToInt32(dtbl.Rows[0]["eb_articulotamano"]);
                ArticuloTamanoStr = System.Convert.ToString(dtbl.Rows[0]["eb_articulotamano"]);
                ArticuloEspacio = System.Convert.ToInt32(dtbl.Rows[0]["eb_articuloespacio"]);
                ArticuloEspacioStr = System.Convert.ToString(dtbl.Rows[0]["eb_articuloespacio"]);
                ArticuloItalica = System.Convert.ToBoolean(dtbl.Rows[0]["eb_articuloitalica"]);
                ArticuloBold = System.Convert.ToBoolean(dtbl.Rows[0]["eb_articulobold"]);
                ArticuloSubrayada = System.Convert.ToBoolean(dtbl.Rows[0]["eb_articulosubrayada"]);
                InfoLetra = System.Convert.ToString(dtbl.Rows[0]["eb_infoletra"]);
                InfoTamano = System.Convert.ToInt32(dtbl.Rows[0]["eb_infotamano"]);
                InfoTamanoStr = System.Convert.ToString(dtbl.Rows[0]["eb_infotamano"]);
                InfoEspacio = System.Convert.ToInt32(dtbl.Rows[0]["eb_infoespacio"]);
                InfoEspacioStr = System.Convert.ToString(dtbl.Rows[0]["eb_infoespacio"]);
                InfoItalica = System.Convert.ToBoolean(dtbl.Rows[0]["eb_infoitalica"]);
                InfoBold = System.Convert.ToBoolean(dtbl.Rows[0]["eb_infobold"]);
                InfoSubrayada = System.Convert.ToBoolean(dtbl.Rows[0]["eb_infosubrayada"]);
                Cb = System.Convert.ToInt32(dtbl.Rows[0]["eb_cb"]);
                CbAncho = System.Convert.ToInt32(dtbl.Rows[0]["eb_cbancho"]);
                CbAnchoStr = System.Convert.ToString(dtbl.Rows[0]["eb_cbancho"]);
                CbBase = System.Convert.ToInt32(dtbl.Rows[0]["eb_cbbase"]);
                CbBaseStr = System.Convert.ToString(dtbl.Rows[0]["eb_cbbase"]);
                CbAltura = System.Convert.ToInt32(dtbl.Rows[0]["eb_cbaltura"]);
                CbAlturaStr = System.Convert.ToString(dtbl.Rows[0]["eb_cbaltura"]);
                CbEspacio = System.Convert.ToInt32(dtbl.Rows[0]["eb_cbespacio"]);
                CbEspacioStr = System.Convert.ToString(dtbl.Rows[0]["eb_cbespacio"]);
                CbMargen = System.Convert.ToInt32(dtbl.Rows[0]["eb_cbmargen"]);
                CbMargenStr = System.Convert.ToString(dtbl.Rows[0]["eb_cbmargen"]);
                ImprimirCodigo = System.Convert.ToBoolean(dtbl.Rows[0]["eb_imprimircodigo"]);
                CodigoLetra = System.Convert.ToString(dtbl.Rows[0]["eb_codigoletra"]);
                CodigoTamano = System.Convert.ToInt32(dtbl.Rows[0]["eb_codigotamano"]);
                CodigoTamanoStr = System.Convert.ToString(dtbl.Rows[0]["eb_codigotamano"]);
                CodigoEspacio = System.Convert.ToInt32(dtbl.Rows[0]["eb_codigoespacio"]);
                CodigoEspacioStr = System.Convert.ToString(dtbl.Rows[0]["eb_codigoespacio"]);
                CodigoMargen = System.Convert.ToInt32(dtbl.Rows[0]["eb_codigomargen"]);
                CodigoMargenStr = System.Convert.ToString(dtbl.Rows[0]["eb_codigomargen"]);
                CodigoItalica = System.Convert.ToBoolean(dtbl.Rows[0]["eb_codigoitalica"]);
                CodigoBold = System.Convert.ToBoolean(dtbl.Rows[0]["eb_codigobold"]);
                CodigoSubrayada = System.Convert.ToBoolean(dtbl.Rows[0]["eb_codigosubrayada"]);
                PrecioLetra = System.Convert.ToString(dtbl.Rows[0]["eb_precioletra"]);
                PrecioTamano = System.Convert.ToInt32(dtbl.Rows[0]["eb_preciotamano"]);
                PrecioTamanoStr = System.Convert.ToString(dtbl.Rows[0]["eb_preciotamano"]);
                PrecioEspacio = System.Convert.ToInt32(dtbl.Rows[0]["eb_precioespacio"]);
                PrecioEspacioStr = System.Convert.ToString(dtbl.Rows[0]["eb_precioespacio"]);
                PrecioMargen = System.Convert.ToInt32(dtbl.Rows[0]["eb_preciomargen"]);
                PrecioMargenStr = System.Convert.ToString(dtbl.Rows[0]["eb_preciomargen"]);
                PrecioItalica = System.Convert.ToBoolean(dtbl.Rows[0]["eb_precioitalica"]);
                PrecioBold = System.Convert.ToBoolean(dtbl.Rows[0]["eb_preciobold"]);
                PrecioSubrayada = System.Convert.ToBoolean(dtbl.Rows[0]["eb_preciosubrayada"]);
                // The positions are the last columns mapped. Any further column that SELECT *
                // returns is ignored, because nothing here reads it.
                Posicion1 = System.Convert.ToInt32(dtbl.Rows[0]["eb_posicion1"]);
                Posicion2 = System.Convert.ToInt32(dtbl.Rows[0]["eb_posicion2"]);
                // Runs only inside the row check. An object built for a branch with no row keeps
                // IdSucursal at 0, which a caller can test to tell a found row from a missing one.
                Posicion3 = System.Convert.ToInt32(dtbl.Rows[0]["eb_posicion3"]);
            };
        }

        /// <summary>
        /// Builds, but does not run, the INSERT statement for one branch's settings. The flags are
        /// passed as int 0 or 1 rather than bool, so the text holds numbers the boolean reads above
        /// can convert back.
        /// </summary>
        public string InsertEtiquetasBase(int idsucursal, int interfacee, decimal etiquetabase, decimal etiquetaalto, decimal margenhorizontal, decimal margenvertical, int velocidad, int densidad, int orientacion, int sensortipo, int sensortamano, int modooperacion, int cortarcada, int alimentacioninversa, int caractereset, int pagina, int compensar, int tipoimpresion, int copias, int rotacion, int columnados, int columnarenglones, int columnamargen, int imprimircliente, string clienteletra, int clientetamano, int clienteespacio, int clienteitalica, int clientebold, int clientesubrayada, string articuloletra, int articulotamano, int articuloespacio, int articuloitalica, int articulobold, int articulosubrayada, string infoletra, int infotamano, int infoespacio, int infoitalica, int infobold, int infosubrayada, int cb, int cbancho, int cbbase, int cbaltura, int cbespacio, int cbmargen, int imprimircodigo, string codigoletra, int codigotamano, int codigoespacio, int codigomargen, int codigoitalica, int codigobold, int codigosubrayada, string precioletra, int preciotamano, int precioespacio, int preciomargen, int precioitalica, int preciobold, int preciosubrayada, int posicion1, int posicion2, int posicion3)
        {
            // AppendLine ends each piece with Environment.NewLine, so the statement spans many
            // lines. SQL treats those breaks as whitespace.
            StringBuilder sb = new StringBuilder();
            // The column list and the VALUES list must keep the same order and count: 66 entries,
            // each value on the line matching its column. Adding a setting means adding it in both
            // lists and in the constructor.
            sb.AppendLine("INSERT sucursalesetiquetasbixolon (");
            // The branch id goes in as an ordinary column value. Nothing here checks whether that
            // branch already has a row.
            sb.AppendLine("eb_idsucursal,");
            sb.AppendLine("eb_interface,");
            sb.AppendLine("eb_etiquetabase,");
            sb.AppendLine("eb_etiquetaalto,");
            sb.AppendLine("eb_margenhorizontal,");
            sb.AppendLine("eb_margenvertical,");
            sb.AppendLine("eb_velocidad,");
            sb.AppendLine("eb_densidad,");
            sb.AppendLine("eb_orientacion,");
            sb.AppendLine("eb_sensortipo,");
            sb.AppendLine("eb_sensortamano,");
            sb.AppendLine("eb_modooperacion,");
            sb.AppendLine("eb_cortarcada,");
            sb.AppendLine("eb_alimentacioninversa,");
            sb.AppendLine("eb_caracterset,");
            sb.AppendLine("eb_pagina,");
            sb.AppendLine("eb_compensar,");
            sb.AppendLine("eb_tipoimpresion,");
            sb.AppendLine("eb_copias,");
            sb.AppendLine("eb_rotacion,");
            sb.AppendLine("eb_columnados,");
            sb.AppendLine("eb_columnarenglones,");
            sb.AppendLine("eb_columnamargen,");
            sb.AppendLine("eb_imprimircliente,");
            sb.AppendLine("eb_clienteletra,");
            sb.AppendLine("eb_clientetamano,");
            sb.AppendLine("eb_clienteespacio,");
            sb.AppendLine("eb_clienteitalica,");
            sb.AppendLine("eb_clientebold,");
            sb.AppendLine("eb_clientesubrayada,");
            sb.AppendLine("eb_articuloletra,");
            sb.AppendLine("eb_articulotamano,");
            sb.AppendLine("eb_articuloespacio,");
            sb.AppendLine("eb_articuloitalica,");
            sb.AppendLine("eb_articulobold,");
            sb.AppendLine("eb_articulosubrayada,");
            sb.AppendLine("eb_infoletra,");
            sb.AppendLine("eb_infotamano,");
            sb.AppendLine("eb_infoespacio,");
            sb.AppendLine("eb_infoitalica,");
            sb.AppendLine("eb_infobold,");
            sb.AppendLine("eb_infosubrayada,");
            sb.AppendLine("eb_cb,");
            sb.AppendLine("eb_cbancho,");
            sb.AppendLine("eb_cbbase,");
            sb.AppendLine("eb_cbaltura,");
            sb.AppendLine("eb_cbespacio,");
            sb.AppendLine("eb_cbmargen,");
            sb.AppendLine("eb_imprimircodigo,");
            sb.AppendLine("eb_codigoletra,");
            sb.AppendLine("eb_codigotamano,");
            sb.AppendLine("eb_codigoespacio,");
            sb.AppendLine("eb_codigomargen,");
            sb.AppendLine("eb_codigoitalica,");
            sb.AppendLine("eb_codigobold,");
            sb.AppendLine("eb_codigosubrayada,");
            sb.AppendLine("eb_precioletra,");
            sb.AppendLine("eb_preciotamano,");
            sb.AppendLine("eb_precioespacio,");
            sb.AppendLine("eb_preciomargen,");
            sb.AppendLine("eb_precioitalica,");
            sb.AppendLine("eb_preciobold,");
            sb.AppendLine("eb_preciosubrayada,");
            sb.AppendLine("eb_posicion1,");
            sb.AppendLine("eb_posicion2,");
            // The last column and the last value have no trailing comma. When a column is
            // appended, this line and the final value line must gain a comma.
            sb.AppendLine("eb_posicion3");
            sb.AppendLine(") VALUES (");
            // Ints are formatted without a provider. The {0} format writes plain digits with no
            // group separators, so 1500 appears as 1500.
            sb.AppendFormat("{0},", idsucursal).AppendLine();
            sb.AppendFormat("{0},", interfacee).AppendLine();
            // Decimal values are written with AppendFormat, using the invariant culture's
            // number format.
            sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0},", etiquetabase).AppendLine();
            // Under a culture with a comma separator, 12.5 would be written as 12,5 and read by
            // SQL as two values, shifting every later column by one.
            sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0},", etiquetaalto).AppendLine();
            sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0},", margenhorizontal).AppendLine();
            sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0},", margenvertical).AppendLine();
            sb.AppendFormat("{0},", velocidad).AppendLine();
            sb.AppendFormat("{0},", densidad).AppendLine();
            sb.AppendFormat("{0},", orientacion).AppendLine();
            sb.AppendFormat("{0},", sensortipo).AppendLine();
            sb.AppendFormat("{0},", sensortamano).AppendLine();
            sb.AppendFormat("{0},", modooperacion).AppendLine();
            sb.AppendFormat("{0},", cortarcada).AppendLine();
            sb.AppendFormat("{0},", alimentacioninversa).AppendLine();
            sb.AppendFormat("{0},", caractereset).AppendLine();
            sb.AppendFormat("{0},", pagina).AppendLine();
            sb.AppendFormat("{0},", compensar).AppendLine();
            sb.AppendFormat("{0},", tipoimpresion).AppendLine();
            sb.AppendFormat("{0},", copias).AppendLine();
            sb.AppendFormat("{0},", rotacion).AppendLine();
            sb.AppendFormat("{0},", columnados).AppendLine();
            sb.AppendFormat("{0},", columnarenglones).AppendLine();
            sb.AppendFormat("{0},", columnamargen).AppendLine();
            sb.AppendFormat("{0},", imprimircliente).AppendLine();
            // Only the font-name text values are quoted. They are escaped with
            // MySqlHelper.EscapeString, so a quote inside a font name cannot end the literal, and
            // a null becomes ''.
            sb.AppendFormat("'{0}',", MySql.Data.MySqlClient.MySqlHelper.EscapeString(clienteletra ?? string.Empty)).AppendLine();
            sb.AppendFormat("{0},", clientetamano).AppendLine();
            sb.AppendFormat("{0},", clienteespacio).AppendLine();
            sb.AppendFormat("{0},", clienteitalica).AppendLine();
            sb.AppendFormat("{0},", clientebold).AppendLine();
            sb.AppendFormat("{0},", clientesubrayada).AppendLine();
            // Same escaping as the cliente font. Each of the five font names has its own null
            // check, so any of them may be null independently.
            sb.AppendFormat("'{0}',", MySql.Data.MySqlClient.MySqlHelper.EscapeString(articuloletra ?? string.Empty)).AppendLine();
            sb.AppendFormat("{0},", articulotamano).AppendLine();
            sb.AppendFormat("{0},", articuloespacio).AppendLine();
            sb.AppendFormat("{0},", articuloitalica).AppendLine();
            sb.AppendFormat("{0},", articulobold).AppendLine();
            sb.AppendFormat("{0},", articulosubrayada).AppendLine();
            sb.AppendFormat("'{0}',", MySql.Data.MySqlClient.MySqlHelper.EscapeString(infoletra ?? string.Empty)).AppendLine();
            sb.AppendFormat("{0},", infotamano).AppendLine();
            sb.AppendFormat("{0},", infoespacio).AppendLine();
            sb.AppendFormat("{0},", infoitalica).AppendLine();
            sb.AppendFormat("{0},", infobold).AppendLine();
            sb.AppendFormat("{0},", infosubrayada).AppendLine();
            sb.AppendFormat("{0},", cb).AppendLine();
            sb.AppendFormat("{0},", cbancho).AppendLine();
            sb.AppendFormat("{0},", cbbase).AppendLine();
            sb.AppendFormat("{0},", cbaltura).AppendLine();
            sb.AppendFormat("{0},", cbespacio).AppendLine();
            sb.AppendFormat("{0},", cbmargen).AppendLine();
            sb.AppendFormat("{0},", imprimircodigo).AppendLine();
            sb.AppendFormat("'{0}',", MySql.Data.MySqlClient.MySqlHelper.EscapeString(codigoletra ?? string.Empty)).AppendLine();
            sb.AppendFormat("{0},", codigotamano).AppendLine();
            sb.AppendFormat("{0},", codigoespacio).AppendLine();
            sb.AppendFormat("{0},", codigomargen).AppendLine();
            sb.AppendFormat("{0},", codigoitalica).AppendLine();
            sb.AppendFormat("{0},", codigobold).AppendLine();
            sb.AppendFormat("{0},", codigosubrayada).AppendLine();
            sb.AppendFormat("'{0}',", MySql.Data.MySqlClient.MySqlHelper.EscapeString(precioletra ?? string.Empty)).AppendLine();
            sb.AppendFormat("{0},", preciotamano).AppendLine();
            sb.AppendFormat("{0},", precioespacio).AppendLine();
            sb.AppendFormat("{0},", preciomargen).AppendLine();
            sb.AppendFormat("{0},", precioitalica).AppendLine();
            sb.AppendFormat("{0},", preciobold).AppendLine();
            sb.AppendFormat("{0},", preciosubrayada).AppendLine();
            sb.AppendFormat("{0},", posicion1).AppendLine();
            sb.AppendFormat("{0},", posicion2).AppendLine();
            // The final value has no comma, matching the closing column.
            sb.AppendFormat("{0}", posicion3).AppendLine();
            // Closes the value list and ends the statement with a semicolon. AppendLine also puts
            // a line break at the end of the text.
            sb.AppendLine(");");
            // Nothing is executed here. Calling this twice for one branch and running both results
            // would leave two rows for that branch.
            return sb.ToString();
        }

        /// <summary>
        /// Builds the statement that removes every settings row of the branch, whether there are
        /// none or several. The statement is returned as text and not run here.
        /// </summary>
        public string DeleteEtiquetasBase(int idsucursal)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DELETE FROM sucursalesetiquetasbixolon ");
            // The id is an int formatted into the text, so the clause holds only a number. For
            // branch 7 the second line reads WHERE eb_idsucursal = 7;
            sb.AppendFormat("WHERE eb_idsucursal = {0};", idsucursal).AppendLine();
            // Returned unexecuted, like the insert text, so the caller decides when the two
            // statements run and in which order.
            return sb.ToString();
        }

        /// <summary>
        /// Runs the query right away and returns every column of the branch's rows. The constructor
        /// depends on the eb_ column names returned here.
        /// </summary>
        public System.Data.DataTable LeerEtiquetas(int idsucursal)
        {
            StringBuilder sb = new StringBuilder();
            // SELECT * returns every column. The constructor needs each eb_ column it names to be
            // present in the result.
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM sucursalesetiquetasbixolon ");
            // Uses the same int-only WHERE clause as the delete, so both statements target the
            // same rows of the branch.
            sb.AppendFormat("WHERE eb_idsucursal = {0};", idsucursal).AppendLine();
            // The connection argument comes from this object's own ClassAb instance. The table
            // that LeerDataTable returns goes straight to the caller.
            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Clocal);
        }
    }

}
