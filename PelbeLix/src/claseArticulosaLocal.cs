/*
 * Loads one article from the local database, with its purchase and sales units, currency, brand
 * and the price row for a given branch and schedule, into a flat set of properties. It also builds
 * SQL text for article, code, pending-inventory and kardex tables, and runs parameterized commands
 * for the promotion tables. The loading constructor calls LeerArticulo and then
 * LeerObjetoDeImpuestoClave for each returned row. Methods that return a string of INSERT, DELETE
 * or UPDATE text run nothing; the caller must execute that text. The bool-returning promotion
 * methods and the read methods go through the single claseConexion instance each object holds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;

namespace PelbeLix
{
    /// <summary>
    /// Holds one article's data and the SQL helpers around it. An instance built with the
    /// parameterless constructor keeps every property at its zero or empty default and is useful
    /// only for calling the helper methods.
    /// </summary>
    class claseArticulosaLocal
    {
        #region PROPIEDADES
        /// <summary>
        /// Every property starts at 0, false or an empty string. These defaults stay in place when
        /// LeerArticulo finds no row, so a zero IdArticulo after construction means nothing was
        /// loaded.
        /// </summary>
        public int IdArticulo { get; set; } = 0;
        public string Codigo { get; set; } = string.Empty;
        public string CodigoAlterno { get; set; } = string.Empty;
        public string Nombre { get; set; } = string.Empty;
        public string InfoAdicional { get; set; } = string.Empty;
        public string EtiquetaLibre { get; set; } = string.Empty;
        /// <summary>
        /// The purchase unit: the id is art_idpresentacioncompra, and the three texts come from the
        /// join aliased umc.
        /// </summary>
        public int IdUmC { get; set; } = 0;
        public string UmC { get; set; } = string.Empty;
        public string UmCimpre { get; set; } = string.Empty;
        public string UmCclave { get; set; } = string.Empty;
        /// <summary>
        /// Contenido is read from art_factor, and ContenidoStr keeps that column's own ToString
        /// text rather than a reformatted decimal.
        /// </summary>
        public decimal Contenido { get; set; } = 0;
        public string ContenidoStr { get; set; } = string.Empty;
        /// <summary>
        /// The sales unit from the join aliased um. UmVimpre2 is the only column read from the
        /// third unit join, um2, which is matched on IdUmV2.
        /// </summary>
        public int IdUmV { get; set; } = 0;
        public string UmV { get; set; } = string.Empty;
        public string UmVimpre { get; set; } = string.Empty;
        public int IdUmV2 { get; set; } = 0;
        public string UmVimpre2 { get; set; } = string.Empty;
        public string UmVclave { get; set; } = string.Empty;
        public string CatClaveProdServ { get; set; } = string.Empty;
        public int IdMoneda { get; set; } = 0;
        public string Moneda { get; set; } = string.Empty;
        public decimal TipoCambio { get; set; } = 0;
        public string TipoCambiostr { get; set; } = string.Empty;
        /// <summary>
        /// Costs and prices come in MC and M1 pairs taken from the branch price row. Each decimal
        /// has a matching str property holding the column's ToString text.
        /// </summary>
        public decimal CostoCompraMC { get; set; } = 0;
        public string CostoCompraMCstr { get; set; } = string.Empty;
        public decimal CostoCompraM1 { get; set; } = 0;
        public string CostoCompraM1str { get; set; } = string.Empty;
        public decimal CostoUnidadMC { get; set; } = 0;
        public string CostoUnidadMCstr { get; set; } = string.Empty;
        public decimal CostoUnidadM1 { get; set; } = 0;
        public string CostoUnidadM1str { get; set; } = string.Empty;
        public decimal Margen { get; set; } = 0;
        public string Margenstr { get; set; } = string.Empty;
        public string Factor1 { get; set; } = string.Empty;
        public string Factor2 { get; set; } = string.Empty;
        public string Factor3 { get; set; } = string.Empty;
        public string Factor4 { get; set; } = string.Empty;
        public decimal PrecioMC { get; set; } = 0;
        public string PrecioMCstr { get; set; } = string.Empty;
        public decimal PrecioM1 { get; set; } = 0;
        public string PrecioM1str { get; set; } = string.Empty;
        /// <summary>
        /// The unit prices are not read from the database. The constructor computes them from the
        /// unit cost and Margen.
        /// </summary>
        public decimal PrecioUnitarioMC { get; set; } = 0;
        public string PrecioUnitarioMCstr { get; set; } = string.Empty;
        public decimal PrecioUnitarioM1 { get; set; } = 0;
        public string PrecioUnitarioM1str { get; set; } = string.Empty;
        public string PrecioNuevoStr { get; set; } = string.Empty;
        public string PrecioNuevoM1str { get; set; } = string.Empty;
        public int IdMarca { get; set; } = 0;
        public string Marca { get; set; } = string.Empty;
        public int IdCla1 { get; set; } = 0;
        public int IdCla2 { get; set; } = 0;
        public int IdCla3 { get; set; } = 0;
        public string ObjetoDeImpuestoClave { get; set; } = string.Empty;
        public int Tiempo { get; set; } = 0;
        public string TiempoStr { get; set; } = string.Empty;
        public int IdAreaProduccion { get; set; } = 0;
        public int IdTipoRecurso { get; set; } = 0;
        /// <summary>
        /// Each flag is stored twice from the same column, as a bool and as an int, so callers can
        /// use either form without converting.
        /// </summary>
        public bool Combo { get; set; } = false;
        public int ComboInt { get; set; } = 0;
        public bool ComboGrupo { get; set; } = false;
        public int ComboGrupoInt { get; set; } = 0;
        public bool ComboReceta { get; set; } = false;
        public int ComboRecetaInt { get; set; } = 0;
        public bool Paquete { get; set; } = false;
        public int PaqueteInt { get; set; } = 0;
        public int IdPater { get; set; } = 0;
        public int Oferta { get; set; } = 0;
        public bool Envase { get; set; } = false;
        public int EnvaseInt { get; set; } = 0;
        public bool MismoPrecio { get; set; } = false;
        public int MismoPrecioInt { get; set; } = 0;
        public bool Favorito { get; set; } = false;
        public int FavoritoInt { get; set; } = 0;
        public bool Variantes { get; set; } = false;
        public int VariantesInt { get; set; } = 0;
        public bool Comisionable { get; set; } = false;
        public int ComisionableInt { get; set; } = 0;
        public string Observaciones { get; set; } = string.Empty;
        public bool MismaComision { get; set; } = false;
        public int MismaComisionInt { get; set; } = 0;
        public bool MismoF2 { get; set; } = false;
        public int MismoF2Int { get; set; } = 0;
        public bool MismoF3 { get; set; } = false;
        public int MismoF3Int { get; set; } = 0;
        public bool MismoF4 { get; set; } = false;
        public int MismoF4Int { get; set; } = 0;
        public bool MismoPorcientoEspecial { get; set; } = false;
        public int MismoPorcientoEspecialInt { get; set; } = 0;
        public int IdRedondeo { get; set; } = 0;
        public bool VenderEnM2 { get; set; } = false;
        public int VenderEnM2Int { get; set; } = 0;
        public string MaterialPeligroso { get; set; } = string.Empty;
        public string CatMatPeligroso { get; set; } = string.Empty;
        public string CatTipoMateria { get; set; } = string.Empty;
        public string CatEmbalaje { get; set; } = string.Empty;
        public string CatFraccionArancelaria { get; set; } = string.Empty;
        public decimal PesoEnKg { get; set; } = 0;
        public string PesoEnKgStr { get; set; } = string.Empty;
        public string Dimensiones { get; set; } = string.Empty;
        /// <summary>
        /// Loaded objects always hold 1 here, because LeerArticulo selects only rows with
        /// art_status = 1.
        /// </summary>
        public int Statuss { get; set; } = 0;
        #endregion

        #region VARIABLES
        /// <summary>
        /// Each instance creates its own connection helper, and every read and execute method in
        /// this class goes through it.
        /// </summary>
        claseConexion ClassCon = new claseConexion();
        #endregion

        #region CONSTRUCTORES
        public claseArticulosaLocal() { }

        /// <summary>
        /// Loads the article for one branch and one schedule. It runs one query for the article and
        /// one more for its tax object key.
        /// </summary>
        public claseArticulosaLocal(int idarticulo, int idsucursal, int idhorario)
        {
            // Calls LeerArticulo with the same three ids. The inner joins there drop the article
            // if any unit, currency, brand or matching price row is missing.
            DataTable dt = LeerArticulo(idarticulo, idsucursal, idhorario);
            // A null or empty table leaves every property at its default and throws nothing.
            if (dt is object && dt.Rows.Count > 0)
            {

                // ARTICULOS
                foreach (DataRow row in dt.Rows)
                {
                    {
                        // The id comes from the argument, not from the row. The query filters on
                        // that id, so the two match.
                        IdArticulo = idarticulo;
                        Codigo = row["art_codigo"].ToString();
                        CodigoAlterno = row["art_codigoalterno"].ToString();
                        Nombre = row["art_nombre"].ToString();
                        InfoAdicional = row["art_infoadicional"].ToString();
                        EtiquetaLibre = row["art_etiquetalibre"].ToString();
                        // Convert.ToInt32 and Convert.ToDecimal throw InvalidCastException on a
                        // DBNull value. A NULL in any of these numeric or flag columns makes the
                        // whole constructor fail.
                        IdUmC = Convert.ToInt32(row["art_idpresentacioncompra"]);
                        UmC = row["umc_descripcion"].ToString();
                        UmCimpre = row["umc_impresion"].ToString();
                        UmCclave = row["umc_clavesat"].ToString();
                        Contenido = Convert.ToDecimal(row["art_factor"]);
                        ContenidoStr = row["art_factor"].ToString();
                        IdUmV = Convert.ToInt32(row["art_idum"]);
                        UmV = row["um_descripcion"].ToString();
                        UmVimpre = row["um_impresion"].ToString();
                        IdUmV2 = Convert.ToInt32(row["art_idum2"]);
                        UmVimpre2 = row["um_impresion2"].ToString();
                        UmVclave = row["um_clavesat"].ToString();
                        CatClaveProdServ = row["art_catclaveprodserv"].ToString();
                        IdMoneda = Convert.ToInt32(row["art_idmoneda"]);
                        Moneda = row["mon_descripcion"].ToString();
                        TipoCambio = Convert.ToDecimal(row["spre_tipocambio"]);
                        TipoCambiostr = row["spre_tipocambio"].ToString();
                        CostoCompraMC = Convert.ToDecimal(row["spre_costopresentacion"]);
                        CostoCompraMCstr = row["spre_costopresentacion"].ToString();
                        CostoCompraM1 = Convert.ToDecimal(row["spre_costopresentacionm1"]);
                        CostoCompraM1str = row["spre_costopresentacionm1"].ToString();
                        CostoUnidadMC = Convert.ToDecimal(row["spre_costounidad"]);
                        CostoUnidadMCstr = row["spre_costounidad"].ToString();
                        CostoUnidadM1 = Convert.ToDecimal(row["spre_costounidadm1"]);
                        CostoUnidadM1str = row["spre_costounidadm1"].ToString();
                        Margen = Convert.ToDecimal(row["spre_margen"]);
                        Margenstr = row["spre_margen"].ToString();
                        Factor1 = row["spre_factor1"].ToString();
                        Factor2 = row["spre_factor2"].ToString();
                        Factor3 = row["spre_factor3"].ToString();
                        Factor4 = row["spre_factor4"].ToString();
                        PrecioMC = Convert.ToDecimal(row["spre_precio"]);
                        PrecioMCstr = row["spre_precio"].ToString();
                        PrecioM1 = Convert.ToDecimal(row["spre_preciom1"]);
                        PrecioM1str = row["spre_preciom1"].ToString();
                        // Computed as unit cost times (1 + Margen/100), rounded to 6 decimals with
                        // banker's rounding, the default for Math.Round on decimal. Example: a
                        // cost of 10 with a margin of 25 gives 10 × 1.25 = 12.5.
                        PrecioUnitarioMC = Math.Round(CostoUnidadMC * (1 + Margen / 100), 6);
                        PrecioUnitarioMCstr = PrecioUnitarioMC.ToString();
                        // Applies the same margin to the M1 unit cost. Example: an M1 cost of 0.5
                        // with a margin of 25 gives 0.625.
                        PrecioUnitarioM1 = Math.Round(CostoUnidadM1 * (1 + Margen / 100), 6);
                        PrecioUnitarioM1str = PrecioUnitarioM1.ToString();
                        // The new prices are kept only as text. A NULL column becomes an empty
                        // string here and does not throw.
                        PrecioNuevoStr = row["spre_precionuevo"].ToString();
                        PrecioNuevoM1str = row["spre_precionuevom1"].ToString();
                        IdMarca = Convert.ToInt32(row["art_idmarca"]);
                        Marca = row["mar_nombre"].ToString();
                        IdCla1 = Convert.ToInt32(row["art_idfiltro1"]);
                        IdCla2 = Convert.ToInt32(row["art_idfiltro2"]);
                        IdCla3 = Convert.ToInt32(row["art_idcla3"]);
                        // Runs a separate query keyed on IdCla2, so it must come after IdCla2 is
                        // assigned two lines above. Moving it earlier would look up id 0.
                        ObjetoDeImpuestoClave = LeerObjetoDeImpuestoClave(IdCla2);
                        Tiempo = Convert.ToInt32(row["art_tiempo"]);
                        TiempoStr = row["art_tiempo"].ToString();
                        IdAreaProduccion = Convert.ToInt32(row["art_idareaproduccion"]);
                        IdTipoRecurso = Convert.ToInt32(row["art_idtiporecurso"]);
                        // The bool and int forms are converted from the same value. Example: a
                        // stored 1 gives true and 1, and 0 gives false and 0.
                        Combo = Convert.ToBoolean(row["art_combo"]);
                        ComboInt = Convert.ToInt32(row["art_combo"]);
                        ComboGrupo = Convert.ToBoolean(row["art_combogrupo"]);
                        ComboGrupoInt = Convert.ToInt32(row["art_combogrupo"]);
                        ComboReceta = Convert.ToBoolean(row["art_comboreceta"]);
                        ComboRecetaInt = Convert.ToInt32(row["art_comboreceta"]);
                        Paquete = Convert.ToBoolean(row["art_paquete"]);
                        PaqueteInt = Convert.ToInt32(row["art_paquete"]);
                        Envase = Convert.ToBoolean(row["art_envase"]);
                        EnvaseInt = Convert.ToInt32(row["art_envase"]);
                        MismoPrecio = Convert.ToBoolean(row["art_mismopreciosucursales"]);
                        MismoPrecioInt = Convert.ToInt32(row["art_mismopreciosucursales"]);
                        Comisionable = Convert.ToBoolean(row["art_comisionable"]);
                        ComisionableInt = Convert.ToInt32(row["art_comisionable"]);
                        Favorito = Convert.ToBoolean(row["art_favorito"]);
                        FavoritoInt = Convert.ToInt32(row["art_favorito"]);
                        Variantes = Convert.ToBoolean(row["art_variantes"]);
                        VariantesInt = Convert.ToInt32(row["art_variantes"]);
                        IdPater = Convert.ToInt32(row["art_idpater"]);
                        // Oferta is kept only as an int, with no bool twin.
                        Oferta = Convert.ToInt32(row["art_oferta"]);
                        Observaciones = row["art_observaciones"].ToString();
                        MismaComision = Convert.ToBoolean(row["art_mismacomision"]);
                        MismaComisionInt = Convert.ToInt32(row["art_mismacomision"]);
                        MismoF2 = Convert.ToBoolean(row["art_mismof2"]);
                        MismoF2Int = Convert.ToInt32(row["art_mismof2"]);
                        MismoF3 = Convert.ToBoolean(row["art_mismof3"]);
                        MismoF3Int = Convert.ToInt32(row["art_mismof3"]);
                        MismoF4 = Convert.ToBoolean(row["art_mismof4"]);
                        MismoF4Int = Convert.ToInt32(row["art_mismof4"]);
                        MismoPorcientoEspecial = Convert.ToBoolean(row["art_mismoporcientoespecial"]);
                        MismoPorcientoEspecialInt = Convert.ToInt32(row["art_mismoporcientoespecial"]);
                        IdRedondeo = Convert.ToInt32(row["art_idredondeo"]);
                        VenderEnM2 = Convert.ToBoolean(row["art_venderenm2"]);
                        VenderEnM2Int = Convert.ToInt32(row["art_venderenm2"]);
                        // The hazardous-material and customs fields are strings taken straight
                        // from their columns.
                        MaterialPeligroso = row["art_matpeligroso"].ToString();
                        CatMatPeligroso = row["art_catmatpeligroso"].ToString();
                        CatTipoMateria = row["art_cattipomateria"].ToString();
                        CatEmbalaje = row["art_catembalaje"].ToString();
                        CatFraccionArancelaria = row["art_catfraccionarancelaria"].ToString();
                        // Weight is kept as a decimal and as the column's own text.
                        PesoEnKg = Convert.ToDecimal(row["art_pesoenkg"]);
                        PesoEnKgStr = row["art_pesoenkg"].ToString();
                        Dimensiones = row["art_dimensiones"].ToString();
                        Statuss = Convert.ToInt32(row["art_status"]);

                    }
                }

            }
        }

        #endregion

        #region FUNCIONES y PROCEDIMIENTOS
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal. Example: it's
        /// becomes it''s. A null input returns null, and string.Format then renders it as empty
        /// text, so a quoted slot becomes ''.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor?.Replace("'", "''");
        }

        // ZZARTICULOS
        public string InsertArticuloStr(long consecutivo, int IdArticulo, string Codigo
                , string CodigoAlterno, string Nombre, string InfoAdicional
                , string etiquetalibre, int IdPresentacion
                , string Factor, int IdUM, int IdUM2, string catclaveprodserv
                , int IdMoneda, int IdMarca, int IdFiltro1, int IdFiltro2
                , int idcla3, int Tiempo, int IdAreaProduccion, int IdTipoRecurso
                , int Combo, int Paquetes, int IdPater, int Oferta, int Envase
                , int MismoPrecioSucursales, int Comisionable, int Favorito
                , int Variantes, int numatributos, int numcombos, int numcombosgru
                , int numcombosres, int numimpuestos, int numretenciones, int numproveedores
                , int numvariantes, int numvariantesconsin, int numexistencias, int numprecios
                , int numescalaspre, int numcomisiones, int numcodigos
                , string Observaciones, int mismacomision, int mismof2, int mismof3
                , int mismof4, int mismope, int idredondeo, int combogrupo, int comboreceta, int venderenm2
                , string materialpeligroso, string catmatpeligroso, string cattipomateria
                , string catembalaje, string catfraccionarancelaria, string pesoenkg
                , string dimensiones
                , int Statuss)
        {
            // Builds one INSERT into zzarticulos with 61 columns, filled by placeholders {0} to
            // {60}. Columns, placeholders and Format arguments line up only by position. Adding or
            // removing a field means changing all three lists at the same index, or values land in
            // the wrong columns.
            string stringInsert = "INSERT zzarticulos ";
            stringInsert += "(art_consecutivo, ";
            stringInsert += "art_id, ";
            stringInsert += "art_codigo, ";
            stringInsert += "art_codigoalterno, ";
            stringInsert += "art_nombre, ";
            stringInsert += "art_infoadicional, ";
            stringInsert += "art_etiquetalibre, ";
            stringInsert += "art_idpresentacioncompra, ";
            stringInsert += "art_factor, ";
            stringInsert += "art_idum, ";
            stringInsert += "art_idum2, ";
            stringInsert += "art_catclaveprodserv, ";
            stringInsert += "art_idmoneda, ";
            stringInsert += "art_idmarca, ";
            stringInsert += "art_idfiltro1, ";
            stringInsert += "art_idfiltro2, ";
            stringInsert += "art_idcla3, ";
            stringInsert += "art_tiempo, ";
            stringInsert += "art_idareaproduccion, ";
            stringInsert += "art_idtiporecurso, ";
            stringInsert += "art_combo, ";
            stringInsert += "art_paquete, ";
            stringInsert += "art_idpater, ";
            stringInsert += "art_oferta, ";
            stringInsert += "art_envase, ";
            stringInsert += "art_mismopreciosucursales, ";
            stringInsert += "art_comisionable, ";
            stringInsert += "art_favorito, ";
            stringInsert += "art_variantes, ";
            stringInsert += "art_numatributos, ";
            stringInsert += "art_numcombos, ";
            stringInsert += "art_numcombosgru, ";
            stringInsert += "art_numcombosres, ";
            stringInsert += "art_numimpuestos, ";
            stringInsert += "art_numretenciones, ";
            stringInsert += "art_numproveedores, ";
            stringInsert += "art_numvariantes, ";
            stringInsert += "art_numvariantesconsin, ";
            stringInsert += "art_numexistencias, ";
            stringInsert += "art_numprecios, ";
            stringInsert += "art_numescalaspre, ";
            stringInsert += "art_numcomisiones, ";
            stringInsert += "art_numcodigos, ";
            stringInsert += "art_observaciones, ";
            stringInsert += "art_mismacomision, ";
            stringInsert += "art_mismof2, ";
            stringInsert += "art_mismof3, ";
            stringInsert += "art_mismof4, ";
            stringInsert += "art_mismoporcientoespecial, ";
            stringInsert += "art_idredondeo, ";
            stringInsert += "art_combogrupo, ";
            stringInsert += "art_comboreceta, ";
            stringInsert += "art_venderenm2, ";
            stringInsert += "art_matpeligroso, ";
            stringInsert += "art_catmatpeligroso, ";
            stringInsert += "art_cattipomateria, ";
            stringInsert += "art_catembalaje, ";
            stringInsert += "art_catfraccionarancelaria, ";
            stringInsert += "art_pesoenkg, ";
            stringInsert += "art_dimensiones, ";
            stringInsert += "art_status) ";
            // Placeholders wrapped in quotes receive strings passed through Escapar. The unquoted
            // ones receive integers and are written as plain numbers.
            stringInsert += "VALUES ";
            stringInsert += "(";
            stringInsert += "{0}, ";
            stringInsert += "{1}, ";
            stringInsert += "'{2}', ";
            stringInsert += "'{3}', ";
            stringInsert += "'{4}', ";
            stringInsert += "'{5}', ";
            stringInsert += "'{6}', ";
            stringInsert += "{7}, ";
            // The factor arrives as a string and is written as a quoted literal, and so is the
            // weight at {58]. The database then converts them to the column types.
            stringInsert += "'{8}', ";
            stringInsert += "{9}, ";
            stringInsert += "{10}, ";
            stringInsert += "'{11}', ";
            stringInsert += "{12}, ";
            stringInsert += "{13}, ";
            stringInsert += "{14}, ";
            stringInsert += "{15}, ";
            stringInsert += "{16}, ";
            stringInsert += "{17}, ";
            stringInsert += "{18}, ";
            stringInsert += "{19}, ";
            stringInsert += "{20}, ";
            stringInsert += "{21}, ";
            stringInsert += "{22}, ";
            stringInsert += "{23}, ";
            stringInsert += "{24}, ";
            stringInsert += "{25}, ";
            stringInsert += "{26}, ";
            stringInsert += "{27}, ";
            stringInsert += "{28}, ";
            stringInsert += "{29}, ";
            stringInsert += "{30}, ";
            stringInsert += "{31}, ";
            stringInsert += "{32}, ";
            stringInsert += "{33}, ";
            stringInsert += "{34}, ";
            stringInsert += "{35}, ";
            stringInsert += "{36}, ";
            stringInsert += "{37}, ";
            stringInsert += "{38}, ";
            stringInsert += "{39}, ";
            stringInsert += "{40}, ";
            stringInsert += "{41}, ";
            stringInsert += "{42}, ";
            // The observations slot is the only quoted value among the run of numeric counters and
            // flags around it.
            stringInsert += "'{43}', ";
            stringInsert += "{44}, ";
            stringInsert += "{45}, ";
            stringInsert += "{46}, ";
            stringInsert += "{47}, ";
            stringInsert += "{48}, ";
            stringInsert += "{49}, ";
            stringInsert += "{50}, ";
            stringInsert += "{51}, ";
            stringInsert += "{52}, ";
            stringInsert += "'{53}', ";
            stringInsert += "'{54}', ";
            stringInsert += "'{55}', ";
            stringInsert += "'{56}', ";
            stringInsert += "'{57}', ";
            stringInsert += "'{58}', ";
            stringInsert += "'{59}', ";
            // The last value has no trailing comma, so any column added after art_status needs the
            // comma moved.
            stringInsert += "{60} ";
            // The trailing semicolon and newline let several of these strings be appended into one
            // batch.
            stringInsert += ");" + Environment.NewLine;
            // Arguments are substituted as values, so braces inside article text do not disturb
            // the format. Braces in the template itself would have to be doubled.
            stringInsert = string.Format(stringInsert, consecutivo, IdArticulo
                , Escapar(Codigo), Escapar(CodigoAlterno), Escapar(Nombre), Escapar(InfoAdicional), Escapar(etiquetalibre)
                , IdPresentacion, Escapar(Factor), IdUM, IdUM2, Escapar(catclaveprodserv), IdMoneda, IdMarca
                , IdFiltro1, IdFiltro2, idcla3, Tiempo, IdAreaProduccion, IdTipoRecurso
                , Combo, Paquetes, IdPater, Oferta, Envase, MismoPrecioSucursales
                , Comisionable, Favorito, Variantes, numatributos, numcombos
                , numcombosgru, numcombosres, numimpuestos, numretenciones
                , numproveedores, numvariantes, numvariantesconsin, numexistencias
                , numprecios, numescalaspre, numcomisiones, numcodigos
                , Escapar(Observaciones), mismacomision, mismof2, mismof3, mismof4, mismope
                , idredondeo, combogrupo, comboreceta, venderenm2
                , Escapar(materialpeligroso), Escapar(catmatpeligroso), Escapar(cattipomateria)
                , Escapar(catembalaje), Escapar(catfraccionarancelaria), Escapar(pesoenkg), Escapar(dimensiones), Statuss);
            // Only the SQL text is returned. Nothing is executed here.
            return stringInsert;
        }


        /// <summary>
        /// Builds text that removes every zzarticulos row with this art_id, whatever its status or
        /// consecutive number.
        /// </summary>
        public string DeleteArticuloStr(int idarticulo)
        {
            string stringDelete = "DELETE FROM zzarticulos ";
            stringDelete += "WHERE art_id = {0};" + Environment.NewLine;
            return string.Format(stringDelete, idarticulo);
        }


        /// <summary>
        /// ARTICULOS // ZZARTICULOS
        /// </summary>
        public DataTable LeerArticulo(int idarticulo, int idsucursal, int idhorario)
        {
            // Selects the article and the columns of its joined rows for one article, branch and
            // schedule.
            string stringSelect = "SELECT ";
            stringSelect += "art_id, ";
            stringSelect += "art_codigo, ";
            stringSelect += "art_codigoalterno, ";
            stringSelect += "art_nombre, ";
            stringSelect += "art_infoadicional, ";
            stringSelect += "art_etiquetalibre, ";
            stringSelect += "art_idpresentacioncompra, ";
            stringSelect += "art_factor, ";
            stringSelect += "art_idum, ";
            stringSelect += "art_idum2, ";
            stringSelect += "art_idmoneda, ";
            stringSelect += "art_idmarca, ";
            stringSelect += "art_catclaveprodserv, ";
            stringSelect += "art_idfiltro1, ";
            stringSelect += "art_idfiltro2, ";
            stringSelect += "art_idcla3, ";
            stringSelect += "art_tiempo, ";
            stringSelect += "art_idareaproduccion, ";
            stringSelect += "art_idtiporecurso, ";
            stringSelect += "art_combo, ";
            stringSelect += "art_paquete, ";
            stringSelect += "art_idpater, ";
            stringSelect += "art_oferta, ";
            stringSelect += "art_envase, ";
            stringSelect += "art_mismopreciosucursales, ";
            stringSelect += "art_comisionable, ";
            stringSelect += "art_favorito, ";
            stringSelect += "art_variantes, ";
            stringSelect += "art_observaciones, ";
            stringSelect += "art_mismacomision, ";
            stringSelect += "art_mismof2, ";
            stringSelect += "art_mismof3, ";
            stringSelect += "art_mismof4, ";
            stringSelect += "art_mismoporcientoespecial, ";
            stringSelect += "art_idredondeo, ";
            stringSelect += "art_combogrupo, ";
            stringSelect += "art_comboreceta, ";
            stringSelect += "art_venderenm2, ";
            stringSelect += "art_matpeligroso, ";
            stringSelect += "art_catmatpeligroso, ";
            stringSelect += "art_cattipomateria, ";
            stringSelect += "art_catembalaje, ";
            stringSelect += "art_catfraccionarancelaria, ";
            stringSelect += "art_pesoenkg, ";
            stringSelect += "art_dimensiones, ";
            stringSelect += "art_status, ";
            stringSelect += "mar_nombre, ";
            stringSelect += "mon_descripcion, ";
            // The units table is joined three times, so its columns are aliased (umc_, um_,
            // um_impresion2). The constructor reads them by these exact names, so renaming an
            // alias breaks loading.
            stringSelect += "umc.um_descripcion AS umc_descripcion, ";
            stringSelect += "umc.um_impresion AS umc_impresion, ";
            stringSelect += "umc.um_clavesat AS umc_clavesat,  ";
            stringSelect += "um.um_descripcion, ";
            stringSelect += "um.um_impresion, ";
            stringSelect += "um.um_clavesat, ";
            stringSelect += "um2.um_impresion AS um_impresion2, ";
            // The price columns come from the branch price row aliased pre, which the WHERE clause
            // narrows to one branch and one schedule.
            stringSelect += "pre.spre_tipocambio, ";
            stringSelect += "pre.spre_costopresentacion, ";
            stringSelect += "pre.spre_costounidad, ";
            stringSelect += "pre.spre_costopresentacionm1, ";
            stringSelect += "pre.spre_costounidadm1, ";
            stringSelect += "pre.spre_margen, ";
            stringSelect += "pre.spre_precio, ";
            stringSelect += "pre.spre_preciom1, ";
            stringSelect += "pre.spre_precionuevo, ";
            stringSelect += "pre.spre_precionuevom1, ";
            stringSelect += "pre.spre_marcado, ";
            stringSelect += "pre.spre_factor1, ";
            stringSelect += "pre.spre_factor2, ";
            stringSelect += "pre.spre_factor3, ";
            stringSelect += "pre.spre_factor4 ";
            stringSelect += "FROM zzarticulos ";
            stringSelect += "INNER JOIN zzunidadesdemedida umc ";
            stringSelect += "ON art_idpresentacioncompra = umc.um_id ";
            stringSelect += "INNER JOIN zzunidadesdemedida um ";
            stringSelect += "ON art_idum = um.um_id ";
            stringSelect += "INNER JOIN zzunidadesdemedida um2 ";
            stringSelect += "ON art_idum2 = um2.um_id ";
            stringSelect += "INNER JOIN zzmonedas ";
            stringSelect += "ON art_idmoneda = mon_id ";
            stringSelect += "INNER JOIN zzmarcas ";
            stringSelect += "ON art_idmarca = mar_id ";
            // Because this is an inner join, an article with no price row for the requested branch
            // and schedule returns no rows.
            stringSelect += "INNER JOIN zzsucursalespreciosarticulos pre ";
            stringSelect += "ON spre_idarticulo = art_id ";
            // Only rows with art_status = 1 are returned, so an inactive article loads as empty.
            stringSelect += "WHERE art_status = 1 ";
            // The ids are integers appended as text, so only digits and a minus sign can reach the
            // SQL.
            stringSelect += " AND art_id = " + idarticulo.ToString();
            stringSelect += " AND spre_idsucursal = " + idsucursal.ToString();
            stringSelect += " AND spre_idhorario = " + idhorario.ToString();

            // Returns whatever LeerTablaLocal produces. The constructor guards against that being
            // null.
            return ClassCon.LeerTablaLocal(stringSelect);
        }

        /// <summary>
        /// Reads only the name, and unlike LeerArticulo it applies no status filter, so inactive
        /// articles are found too.
        /// </summary>
        public string LeerArticuloNombre(int idarticulo)
        {
            string stringSelect = "SELECT ";
            stringSelect += "art_nombre ";
            stringSelect += "FROM zzarticulos ";
            stringSelect += "WHERE art_id = " + idarticulo.ToString();
            return ClassCon.LeerStringLocal(stringSelect, false);
        }

        /// <summary>
        /// Reads the tax object key for a classification-2 id through its link
        /// fil_idobjetoimpuesto. The constructor passes the article's IdCla2.
        /// </summary>
        public string LeerObjetoDeImpuestoClave(int idcla2)
        {
            string stringSelect = "SELECT ";
            stringSelect += "cat_clave ";
            stringSelect += "FROM zzarticulosclasificacion2 ";
            stringSelect += "INNER JOIN catobjetoimpuesto ";
            stringSelect += "ON fil_idobjetoimpuesto = cat_id ";
            stringSelect += "WHERE fil_id = " + idcla2.ToString();
            return ClassCon.LeerStringLocal(stringSelect, false);
        }

        /// <summary>
        /// Builds text that removes one pending-inventory row by its temporary id.
        /// </summary>
        public string DeleteArticuloInventarioPendienteIdTemp(int idtemp)
        {
            string stringDelete = "DELETE FROM articulosinventariopendiente ";
            stringDelete += "WHERE art_idtemp = {0};" + Environment.NewLine;
            return string.Format(stringDelete, idtemp);
        }


        /// <summary>
        /// Reads pending-inventory rows ordered by art_idtemp. When limite is false, inicio and
        /// tamanio are ignored and every row is returned.
        /// </summary>
        public DataTable LeerArticuloInventarioPendiente(bool limite, int inicio, int tamanio)
        {
            string stringSelect = "SELECT * ";
            stringSelect += "FROM articulosinventariopendiente ";
            // The ORDER BY is also required because SQL Server accepts OFFSET ... FETCH only after
            // an ORDER BY clause.
            stringSelect += " ORDER BY art_idtemp ASC ";
            if (limite)
            {
                // Pages through the rows. Example: inicio 0 with tamanio 100 returns rows 1 to
                // 100, and inicio 100 returns rows 101 to 200.
                stringSelect += " OFFSET " + inicio.ToString() + " ROWS ";
                stringSelect += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassCon.LeerTablaLocal(stringSelect);
        }


        /// <summary>
        /// ARTICULOS // ARTICULOSCODIGOS
        /// </summary>
        public string InsertArticulosCodigos(string idarticulo, string codigo)
        {
            // Builds text that adds one alternate code for an article. idarticulo is a string
            // placed without quotes or escaping, so it must already be numeric text.
            string stringInsert = "INSERT articuloscodigos ";
            stringInsert += "(artc_idarticulo, ";
            stringInsert += "artc_codigo) ";
            stringInsert += "VALUES ";
            stringInsert += "(";
            stringInsert += "{0}, ";
            stringInsert += "'{1}' ";
            stringInsert += ");" + Environment.NewLine;

            return string.Format(stringInsert, idarticulo, Escapar(codigo));
        }

        /// <summary>
        /// Builds text that removes every alternate code of one article.
        /// </summary>
        public string DeleteArticuloCodigos(int idarticulo)
        {
            string stringDelete = "DELETE FROM articuloscodigos ";
            stringDelete += "WHERE artc_idarticulo = {0};" + Environment.NewLine;

            return string.Format(stringDelete, idarticulo);
        }



        /// <summary>
        /// ARTICULOS // ARTICULOSCARDEX
        /// </summary>
        public string UpdateArticuloKardex(long idtemp, int idsucursal, int idterminal, int idarticulo)
        {
            // Builds text that sets artc_enviado to 1 for the kardex row matching all four keys.
            // The 1 is passed as format argument {0}. Unlike the other builders, this text ends
            // with "; " and no newline.
            string stringUpdate = "UPDATE articuloscardex SET ";
            stringUpdate += "artc_enviado = {0} ";
            stringUpdate += "WHERE artc_idtemp = {1} ";
            stringUpdate += " AND artc_idsucursal = {2} ";
            stringUpdate += " AND artc_idterminal = {3} ";
            stringUpdate += " AND artc_idarticulo = {4}; ";
            stringUpdate = string.Format(stringUpdate, 1, idtemp, idsucursal, idterminal, idarticulo);

            return stringUpdate;
        }

        /// <summary>
        /// Returns kardex rows whose artc_enviado is still 0. Rows marked by the statement
        /// UpdateArticuloKardex builds no longer come back here once that statement has run.
        /// </summary>
        public DataTable BuscarCardex()
        {
            string stringSelect = "SELECT * ";
            stringSelect += "FROM articuloscardex ";
            stringSelect += "WHERE artc_enviado = 0 ";

            return ClassCon.LeerTablaLocal(stringSelect);
        }



        /// <summary>
        /// Unlike the string builders, this runs at once, as a parameterized command executed by
        /// EjecutarComandoLocal, and returns its bool result. AddWithValue takes each SQL type from
        /// the .NET value, so consecutivo goes as a 64-bit integer.
        /// </summary>
        public bool InsertPromocion(int idpromocion, long consecutivo, string nombre, string tipo, int activo, int statuss)
        {
            string stringInsert = "INSERT articulospromociones ";
            stringInsert += "(artp_id, ";
            stringInsert += "artp_consecutivo, ";
            stringInsert += "artp_nombre, ";
            stringInsert += "artp_tipopromocion, ";
            stringInsert += "artp_activo, ";
            stringInsert += "artp_status) ";
            stringInsert += "VALUES ";
            stringInsert += "(@artp_id, ";
            stringInsert += "@artp_consecutivo, ";
            stringInsert += "@artp_nombre, ";
            stringInsert += "@artp_tipopromocion, ";
            stringInsert += "@artp_activo, ";
            stringInsert += "@artp_status)";

            SqlCommand ComLoc = new SqlCommand(stringInsert);
            ComLoc.Parameters.AddWithValue("@artp_id", idpromocion);
            ComLoc.Parameters.AddWithValue("@artp_consecutivo", consecutivo);
            ComLoc.Parameters.AddWithValue("@artp_nombre", nombre);
            ComLoc.Parameters.AddWithValue("@artp_tipopromocion", tipo);
            ComLoc.Parameters.AddWithValue("@artp_activo", activo);
            ComLoc.Parameters.AddWithValue("@artp_status", statuss);

            return ClassCon.EjecutarComandoLocal(ComLoc);
        }

        /// <summary>
        /// Runs a parameterized delete of the promotion header with this id.
        /// </summary>
        public bool DeletePromocion(int idpromocion)
        {
            string stringDelete = "DELETE FROM articulospromociones ";
            stringDelete += "WHERE artp_id = @artp_id";
            SqlCommand ComLoc = new SqlCommand(stringDelete);
            ComLoc.Parameters.AddWithValue("@artp_id", idpromocion);

            return ClassCon.EjecutarComandoLocal(ComLoc);
        }

        /// <summary>
        /// Returns the highest promotion consecutive number as text. On an empty table MAX yields
        /// NULL, and how that reaches the caller depends on LeerStringLocal called with true.
        /// </summary>
        public string LeerUltimaImpoPromocion()
        {
            string stringSelect = "SELECT ";
            stringSelect += "MAX(artp_consecutivo) AS artp_consecutivo ";
            stringSelect += "FROM articulospromociones ";

            return ClassCon.LeerStringLocal(stringSelect, true);
        }

        /// <summary>
        /// Inserts one schedule row for a promotion in one branch. It holds a start and end date,
        /// seven weekday ints and two quantities.
        /// </summary>
        public bool InsertPromocionHorario(int idpromocion, int idsucursal, DateTime fechainicio, DateTime fechafin
            , int domingo, int lunes, int martes, int miercoles, int jueves, int viernes, int sabado
            , decimal cantidada, decimal cantidadb, int activo, int statuss)
        {
            string stringInsert = "INSERT articulospromocioneshorarios ";
            stringInsert += "(artph_idpromocion, ";
            stringInsert += "artph_idsucursal, ";
            stringInsert += "artph_inicio, ";
            stringInsert += "artph_fin, ";
            stringInsert += "artph_domingo, ";
            stringInsert += "artph_lunes, ";
            stringInsert += "artph_martes, ";
            stringInsert += "artph_miercoles, ";
            stringInsert += "artph_jueves, ";
            stringInsert += "artph_viernes, ";
            stringInsert += "artph_sabado, ";
            stringInsert += "artph_cantidada, ";
            stringInsert += "artph_cantidadb, ";
            stringInsert += "artph_activo, ";
            stringInsert += "artph_status) ";
            stringInsert += "VALUES ";
            stringInsert += "(@artph_idpromocion, ";
            stringInsert += "@artph_idsucursal, ";
            stringInsert += "@artph_inicio, ";
            stringInsert += "@artph_fin, ";
            stringInsert += "@artph_domingo, ";
            stringInsert += "@artph_lunes, ";
            stringInsert += "@artph_martes, ";
            stringInsert += "@artph_miercoles, ";
            stringInsert += "@artph_jueves, ";
            stringInsert += "@artph_viernes, ";
            stringInsert += "@artph_sabado, ";
            stringInsert += "@artph_cantidada, ";
            stringInsert += "@artph_cantidadb, ";
            stringInsert += "@artph_activo, ";
            stringInsert += "@artph_status)";

            SqlCommand ComLoc = new SqlCommand(stringInsert);
            ComLoc.Parameters.AddWithValue("@artph_idpromocion", idpromocion);
            ComLoc.Parameters.AddWithValue("@artph_idsucursal", idsucursal);
            // The dates go in as DateTime parameters rather than formatted text, so the local date
            // format does not affect them.
            ComLoc.Parameters.AddWithValue("@artph_inicio", fechainicio);
            ComLoc.Parameters.AddWithValue("@artph_fin", fechafin);
            ComLoc.Parameters.AddWithValue("@artph_domingo", domingo);
            ComLoc.Parameters.AddWithValue("@artph_lunes", lunes);
            ComLoc.Parameters.AddWithValue("@artph_martes", martes);
            ComLoc.Parameters.AddWithValue("@artph_miercoles", miercoles);
            ComLoc.Parameters.AddWithValue("@artph_jueves", jueves);
            ComLoc.Parameters.AddWithValue("@artph_viernes", viernes);
            ComLoc.Parameters.AddWithValue("@artph_sabado", sabado);
            ComLoc.Parameters.AddWithValue("@artph_cantidada", cantidada);
            ComLoc.Parameters.AddWithValue("@artph_cantidadb", cantidadb);
            ComLoc.Parameters.AddWithValue("@artph_activo", activo);
            ComLoc.Parameters.AddWithValue("@artph_status", statuss);

            return ClassCon.EjecutarComandoLocal(ComLoc);
        }

        /// <summary>
        /// Deletes the schedule rows of the promotion in every branch, because only the promotion
        /// id is matched.
        /// </summary>
        public bool DeletePromocionHorario(int idpromocion)
        {
            string stringDelete = "DELETE FROM articulospromocioneshorarios ";
            stringDelete += "WHERE artph_idpromocion = @artph_idpromocion ";
            SqlCommand ComLoc = new SqlCommand(stringDelete);
            ComLoc.Parameters.AddWithValue("@artph_idpromocion", idpromocion);

            return ClassCon.EjecutarComandoLocal(ComLoc);
        }

        /// <summary>
        /// Inserts the percentage that applies to one article in one branch for a promotion, and
        /// executes immediately.
        /// </summary>
        public bool InsertPromocionDetalle(int idpromocion, int idsucursal, int idarticulo, decimal porciento)
        {
            string stringInsert = "INSERT articulospromocionesdetalle ";
            stringInsert += "(artpd_idpromocion, ";
            stringInsert += "artpd_idsucursal, ";
            stringInsert += "artpd_idarticulo, ";
            stringInsert += "artpd_porciento) ";
            stringInsert += "VALUES ";
            stringInsert += "(@artpd_idpromocion, ";
            stringInsert += "@artpd_idsucursal, ";
            stringInsert += "@artpd_idarticulo, ";
            stringInsert += "@artpd_porciento)";

            SqlCommand ComLoc = new SqlCommand(stringInsert);
            ComLoc.Parameters.AddWithValue("@artpd_idpromocion", idpromocion);
            ComLoc.Parameters.AddWithValue("@artpd_idsucursal", idsucursal);
            ComLoc.Parameters.AddWithValue("@artpd_idarticulo", idarticulo);
            ComLoc.Parameters.AddWithValue("@artpd_porciento", porciento);

            return ClassCon.EjecutarComandoLocal(ComLoc);
        }

        /// <summary>
        /// Deletes every detail row of the promotion, across all branches and articles.
        /// </summary>
        public bool DeletePromocionDetalle(int idpromocion)
        {
            string stringDelete = "DELETE FROM articulospromocionesdetalle ";
            stringDelete += "WHERE artpd_idpromocion = @artpd_idpromocion ";
            SqlCommand ComLoc = new SqlCommand(stringDelete);
            ComLoc.Parameters.AddWithValue("@artpd_idpromocion", idpromocion);

            return ClassCon.EjecutarComandoLocal(ComLoc);
        }


        /// <summary>
        /// Returns the highest art_consecutivo in zzarticulos as text. It counts rows of any
        /// status, and an empty table yields NULL, handled by LeerStringLocal called with true.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string stringSelect = "SELECT ";
            stringSelect += "MAX(art_consecutivo) AS art_consecutivo ";
            stringSelect += "FROM zzarticulos ";

            return ClassCon.LeerStringLocal(stringSelect, true);
        }


        #endregion
    }
}
